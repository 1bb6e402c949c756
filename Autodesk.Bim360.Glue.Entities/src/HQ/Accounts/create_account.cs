/*
 * Holds the fields for a new account: ea_account_id, name and display name, price model, start and
 * end dates, and a nested company_info.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.Accounts
{
    public class create_account
    {
        public Guid ea_account_id { get; set; }
        public string name { get; set; }
        public string display_name { get; set; }
        public string price_model { get; set; }
        public DateTime start_date { get; set; }
        public DateTime end_date { get; set; }

        /// <summary>
        /// No constructor creates this object, so it is null unless the caller sets it.
        /// </summary>
        public company_info company_info { get; set; }
    }
}
