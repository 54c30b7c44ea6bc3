/*
 * Only EntirePage is explicit at 0; the rest take 1 to 3 in declaration order.
 */
namespace PriviTix.Model
{
    public enum MultiScreenType : int
    {
        EntirePage = 0,
        StartToActiveScreen,
        ActiveScreenToEnd,
        SpecificScreens
    }
}
