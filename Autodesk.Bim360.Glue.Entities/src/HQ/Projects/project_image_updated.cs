/*
 * Links a service_project_id to an image_id, both stored as Guid values.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.Projects
{
    public class project_image_updated
    {
        public Guid service_project_id { get; set; }
        public Guid image_id { get; set; }
    }
}
