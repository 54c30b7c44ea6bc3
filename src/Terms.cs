/*
 * Describes one version of the terms of use: app version, date, text, active flag and whether
 * consent is required.
 */
using System;

namespace PriviTix.Model
{
    public class Terms
    {
        public long id { get; set; }
        public string app_version { get; set; }
        public DateTime terms_date { get; set; }
        public string terms_description { get; set; }
        public bool is_active { get; set; }
        public bool requires_consent { get; set; }
    }
}
