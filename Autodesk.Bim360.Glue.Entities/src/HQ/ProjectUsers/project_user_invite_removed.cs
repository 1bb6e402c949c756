/*
 * Holds a single status string, which is null until assigned.
 */
namespace Autodesk.Bim360.Glue.Entities.HQ.ProjectUsers
{
    public class project_user_invite_removed
    {
        public string status { get; set; }
    }
}
