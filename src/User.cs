/*
 * Describes the signed-in user: id, auth token and its expiry, names, login and email, the last
 * visited URL and folder, plus claims and per-user settings. PriviTixException reads client_name,
 * first_name and last_name from it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PriviTix.Model
{
    public class User
    {
        #region public properties
        public long id { get; set; }
        public string token { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string last_url { get; set; }
        public long? last_folder_id { get; set; }
        public string last_folder_name { get; set; }
        public string client_name { get; set; }
        public string login_name { get; set; }
        public string email { get; set; }
        public DateTime auth_expires { get; set; }

        /// <summary>
        /// Maps each claim name to an integer value.
        /// </summary>
        public Dictionary<string, int> claims { get; set; }
        public UserSettings settings { get; set; }
        #endregion
    }
}
