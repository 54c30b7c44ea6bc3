/*
 * Keeps capture tool settings as a string-to-string map inside a user's settings.
 */
using System.Collections.Generic;

namespace PriviTix.Model
{
    public class UserSettings
    {
        #region public properties
        public Dictionary<string, string> capture_tool { get; set; }
        #endregion
    }
}
