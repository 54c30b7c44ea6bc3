/*
 * Carries a request to export snapshots to a document review workspace: the requesting user, the
 * workspace address, id and credentials, an email, and a flat list of folder and snapshot rows.
 */
using System.Collections.Generic;

namespace PriviTix.Model
{
    public class RelativityImport
    {
        public User user { get; set; }
        public string relativity_url { get; set; }
        public int relativity_workspace_id { get; set; }
        public string relativity_username { get; set; }
        public string relativity_password { get; set; }
        public string email { get; set; }
        /// <summary>
        /// Each row pairs one snapshot with its folder's place in the tree, given by the parent id,
        /// level, ordinal within the level and path fields, so the tree can be rebuilt without
        /// nested objects.
        /// </summary>
        public List<FolderContents> snapshots { get; set; }

    }

    public class FolderContents
    {
        public int folder_id { get; set; }
        public int parent_folder_id { get; set; }
        public string folder_guid { get; set; }
        public string folder_name { get; set; }
        public int folder_level { get; set; }
        public int level_ordinal { get; set; }
        public string folder_path { get; set; }
        public string folder_path_name { get; set; }
        public int snapshot_id { get; set; }
        public string snapshot_guid { get; set; }
        public string snapshot_name { get; set; }
    }
}
