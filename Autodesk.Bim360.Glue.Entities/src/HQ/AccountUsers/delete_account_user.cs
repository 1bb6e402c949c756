/*
 * Holds an ea_user_id Guid plus email and oxygen_id strings, all publicly settable.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.AccountUsers
{
    public class delete_account_user
    {
        public Guid ea_user_id { get; set; }

        public string email { get; set; }

        public string oxygen_id { get; set; }
    }
}
