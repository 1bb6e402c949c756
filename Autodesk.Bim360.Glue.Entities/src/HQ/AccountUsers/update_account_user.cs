/*
 * Pairs an ea_account_id Guid with a list of update_account_user_info entries, left null until
 * assigned.
 */
namespace Autodesk.Bim360.Glue.Entities.HQ.AccountUsers
{
    using System;
    using System.Collections.Generic;

    public class update_account_user
    {
        public Guid ea_account_id { get; set; }

        public IList<update_account_user_info> users { get; set; }
    }
}
