/*
 * Holds a single result string, which is null until assigned.
 */
namespace Autodesk.Bim360.Glue.Entities.HQ.BusinessUnits
{
    public class business_unit_created
    {
        public string result { get; set; }
    }
}
