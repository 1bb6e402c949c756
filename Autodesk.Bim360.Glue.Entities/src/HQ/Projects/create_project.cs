/*
 * Adds nothing to update_project and inherits all of its fields unchanged.
 */
namespace Autodesk.Bim360.Glue.Entities.HQ.Projects
{
    public class create_project : update_project
    {
    }
}
