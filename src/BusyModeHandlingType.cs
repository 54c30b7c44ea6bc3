/*
 * Stored in ToolbarSnapshot.AppBusyMode; the two members have the explicit values 0 and 1.
 */
namespace PriviTix.Model
{
    public enum BusyModeHandlingType : int
    {
        IEAppBusy_While = 0,
        IEAppBusy_If = 1
    }
}
