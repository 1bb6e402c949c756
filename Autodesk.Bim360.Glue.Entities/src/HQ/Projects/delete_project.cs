/*
 * Identifies a project by its ea_account_id and ea_project_id Guids.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.Projects
{
    public class delete_project
    {
        public Guid ea_account_id { get; set; }

        public Guid ea_project_id { get; set; }
    }
}
