/*
 * Carries an account's display name, status and reason, category, price model, optional user and
 * project limits, and a date range; unlike update_account, both dates here are non-nullable.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.Accounts
{
    public class account_updated
    {
        public Guid service_account_id { get; set; }
        public string display_name { get; set; }
        public string status { get; set; }
        public string status_reason { get; set; }
        public string category { get; set; }
        public string price_model { get; set; }
        /// <summary>
        /// Nullable so that an absent limit stays distinct from a limit of zero.
        /// </summary>
        public int? max_projects { get; set; }
        public int? max_users { get; set; }
        public DateTime start_date { get; set; }
        public DateTime end_date { get; set; }
    }
}
