/*
 * Pairs an ea_account_id Guid with a list of create_account_user_info entries; the list stays null
 * until assigned.
 */
namespace Autodesk.Bim360.Glue.Entities.HQ.AccountUsers
{
    using System;
    using System.Collections.Generic;

    public class create_account_user
    {
        public Guid ea_account_id { get; set; }

        public IList<create_account_user_info> users { get; set; }
    }
}
