/*
 * Holds a service_project_id and a status; project_deleted and project_updated inherit both
 * fields.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.Projects
{
    public class project_created
    {
        public Guid service_project_id { get; set; }
        public string status { get; set; }
    }
}
