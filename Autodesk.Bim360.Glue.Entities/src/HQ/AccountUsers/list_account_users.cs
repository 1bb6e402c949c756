/*
 * Holds an ea_account_id plus limit and offset integers, which default to zero.
 */
namespace Autodesk.Bim360.Glue.Entities.HQ.AccountUsers
{
    using System;

    public class list_account_users
    {
        public Guid ea_account_id { get; set; }
        public int limit { get; set; }
        public int offset { get; set; }
    }
}
