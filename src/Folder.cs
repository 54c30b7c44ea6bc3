/*
 * Describes a folder in the tree, with its parent id, root flag and the ids of its child folders.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriviTix.Model
{
    public class Folder
    {
        #region public properties
        public int id { get; set; }
        public string guid { get; set; }
        public string folder_name { get; set; }
        public bool is_root { get; set; }
        public long? parent_folder_id { get; set; }
        public List<long> folder_ids { get; set; }

        /// <summary>
        /// Kept out of JSON; folder_ids must be set first, since Count is read without a null
        /// check.
        /// </summary>
        [JsonIgnore]
        public bool has_subfolder 
        {
            get
            {
                return folder_ids.Count > 0;
            }
        }
        #endregion
    }
}
