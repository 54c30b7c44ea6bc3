/*
 * Holds an account's numeric id and client name as plain settable properties.
 */
namespace PriviTix.Model
{
    public class Account
    {
        #region public properties
        public int id { get; set; }
        public string client_name { get; set; }
        #endregion
    }
}
