/*
 * Reuses project_created as it is, carrying service_project_id and status.
 */
namespace Autodesk.Bim360.Glue.Entities.HQ.Projects
{
    public class project_updated : project_created
    {
    }
}
