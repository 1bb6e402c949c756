namespace Autodesk.Bim360.Glue.Entities.HQ.Projects
{
    /// <summary>
    /// Project fields sent to create or update a project.
    /// </summary>
    public class update_project
    {
    }
}
