/*
 * Holds two strings, overall and active_record, both null until set.
 */
namespace Autodesk.Bim360.Glue.Entities.HQ.Health
{
    public class status_info
    {
        public string overall { get; set; }
        public string active_record { get; set; }
    }
}
