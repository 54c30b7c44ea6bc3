/*
 * Describes a stored snapshot as the server returns it: identity, owner and folder, the captured
 * address and IP addresses, load and capture times, page length, software versions and display
 * options such as watermarks. Newtonsoft.Json fills these snake_case properties by name.
 */
using Newtonsoft.Json.Linq;
using System;

namespace PriviTix.Model
{
    public class SnapshotResponse
    {
        #region public properties
        /// <summary>
        /// Ids here are long, while SnapshotBase.SnapshotId is int, so copying between them needs a
        /// narrowing cast.
        /// </summary>
        public long id { get; set; }
        public string guid { get; set; }
        public string portal_url { get; set; }
        public long user_id { get; set; }
        /// <summary>
        /// These DateTime fields are not nullable, so a reply that omits one leaves it at
        /// DateTime.MinValue.
        /// </summary>
        public DateTime created_date { get; set; }
        public long account_folder_id { get; set; }
        public string snapshot_name { get; set; }

        public string snapshot_url { get; set; }
        public string snapshot_server_ip { get; set; }
        public string user_notes { get; set; }
        public bool is_favorite { get; set; }

        public string created_by { get; set; }
        public string web_site_ip { get; set; }


        public DateTime initial_load_time_utc { get; set; }
        public DateTime snapshot_time_utc { get; set; }
        public int page_length { get; set; }

        public string os_version { get; set; }
        public string privitix_version { get; set; }
        public string browser_version { get; set; }
        public bool tiles_only { get; set; }

        public string user_account_name { get; set; }
        public bool show_watermarks { get; set; }

        public string document_title { get; set; }
        public string pdf_setting_definition { get; set; }
        public string created_by_login_name { get; set; }
        #endregion

       
    }
}
