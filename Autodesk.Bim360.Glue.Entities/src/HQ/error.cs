/*
 * Holds an errorcode string and a message string, both settable.
 */
namespace Autodesk.Bim360.Glue.Entities.HQ
{
    public class error
    {
        public string errorcode { get; set; }
        public string message { get; set; }
    }
}
