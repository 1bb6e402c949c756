/*
 * Holds limit and offset integers for paging; both default to zero.
 */
namespace Autodesk.Bim360.Glue.Entities.HQ.Accounts
{
    public class list_accounts
    {
        public int limit { get; set; }
        public int offset { get; set; }
    }
}
