namespace Autodesk.Bim360.Glue.Entities.HQ.AccountUsers
{
    /// <summary>
    /// One user of a create_account_user request.
    /// </summary>
    public class create_account_user_info
    {
    }
}
