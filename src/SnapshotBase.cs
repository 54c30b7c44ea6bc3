/*
 * Holds the fields every snapshot kind shares: identity, capture times, server and site IP
 * addresses, folder, page count, versions, title, notes and the owning user. ToJson serializes the
 * runtime object, so subclass properties are included too.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PriviTix.Model
{
    public class SnapshotBase
    {
        #region Public properties
        public int SnapshotId { get; set; }
        public string SnapshotGuid { get; set; }
        public string SnapshotName { get; set; }
        public string ServerUrl { get; set; }
        public DateTime InitialLoadTimeUtc { get; set; }
        public DateTime SnapshotTimeUtc { get; set; }
        public string PriviTixServerIp { get; set; }
        public string CapturedWebSiteIp { get; set; }
        public long FolderId { get; set; }
        public int HeaderOverlapPixels { get; set; }
        public string OsVersion { get; set; }
        public string BrowserVersion { get; set; }
        public string PriviTixVersion { get; set; }
        public int PageCount { get; set; }
        public string DocumentTitle { get; set; }
        public string UserNotes { get; set; }

        private Dictionary<string, string> _extendedProps;
        public Dictionary<string, string> ExtendedProperties
        {
            get
            {
                // Created on first read so callers can add entries without a null check; with no
                // setter, Newtonsoft.Json fills it through this getter, and serializing it calls
                // the getter too, so it is written as an empty object rather than null.
                if (_extendedProps == null) _extendedProps = new Dictionary<string, string>();
                return _extendedProps;
            }
        }

        public User AccountUser { get; set; }

        /// <summary>
        /// Local paths for the asset folder and the zip file are kept out of the JSON.
        /// </summary>
        [JsonIgnore]
        public string SnapshotAssetsDirectory { get; set; }

        [JsonIgnore]
        public string ZipFileSpec { get; set; }
        #endregion

        #region Public methods
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
        #endregion
    }
}
