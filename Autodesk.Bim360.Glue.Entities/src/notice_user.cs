namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Sender or recipient of a notice.
    /// </summary>
    public class notice_user
    {
    }
}
