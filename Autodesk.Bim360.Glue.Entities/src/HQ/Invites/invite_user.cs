/*
 * Holds invitation fields: account and project Guids, email, ea_user_id and role; company_id here
 * is a string, not a Guid.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.Invites
{
    public class invite_user
    {
        public Guid account_id { get; set; }
        public Guid project_id { get; set; }
        public string email { get; set; }
        public Guid ea_user_id { get; set; }
        public string role { get; set; }
        public string company_id { get; set; }
    }
}
