/*
 * Holds a service_account_id Guid with status and glue_host_id strings, all with public setters.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.Accounts
{
    public class account_created
    {
        public Guid service_account_id { get; set; }
        public string status { get; set; }
        public string glue_host_id { get; set; }
    }
}
