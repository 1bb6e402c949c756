/*
 * Plain record of a session: id, name, and login and last-active times kept as strings.
 */
namespace BIM360GlueAddinsCommon.Entities
{
    public class Session
    {
        public string Id { get; set; }

        public string LoginTime { get; set; }
        public string LastActiveTime { get; set; }
        public string Name { get; set; }
    }
}
