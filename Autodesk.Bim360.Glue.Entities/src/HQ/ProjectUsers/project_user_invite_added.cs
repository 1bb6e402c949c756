/*
 * Holds invite_id, invite_url and email strings for one added invite.
 */
namespace Autodesk.Bim360.Glue.Entities.HQ.ProjectUsers
{
    public class project_user_invite_added
    {
        public string invite_id { get; set; }

        public string invite_url { get; set; }

        public string email { get; set; }
    }
}
