namespace Autodesk.Bim360.Glue.Entities.HQ.AccountUsers
{
    /// <summary>
    /// One user of an update_account_user request.
    /// </summary>
    public class update_account_user_info
    {
    }
}
