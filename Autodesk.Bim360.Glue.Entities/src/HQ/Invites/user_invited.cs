/*
 * Holds an invite_id and an invite_url, both plain strings.
 */
namespace Autodesk.Bim360.Glue.Entities.HQ.Invites
{
    public class user_invited
    {
        public string invite_id { get; set; }
        public string invite_url { get; set; }
    }
}
