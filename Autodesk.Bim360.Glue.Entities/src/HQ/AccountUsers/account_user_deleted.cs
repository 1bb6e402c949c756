/*
 * Groups an email, a service_user_id Guid and a status string as settable properties.
 */
namespace Autodesk.Bim360.Glue.Entities.HQ.AccountUsers
{
    using System;

    public class account_user_deleted
    {
        public string email { get; set; }
        public Guid service_user_id { get; set; }
        public string status { get; set; }
    }
}
