/*
 * Describes a virtual machine record: host and OS name, active flag, owning user and account ids,
 * a config string, and optional created and updated dates that stay null when absent.
 */
using System;

namespace PriviTix.Model
{
    public class VirtualMachine
    {
        public int id { get; set; }
        public string host_name { get; set; }
        public string os_name { get; set; }
        public bool active { get; set; }
        public int user_id { get; set; }
        public int account_id { get; set; }
        public string config { get; set; }
        public DateTime? created_date { get; set; }
        public DateTime? updated_date { get; set; }
    }
}
