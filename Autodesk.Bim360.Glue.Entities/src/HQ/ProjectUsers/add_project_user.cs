/*
 * Describes one user to add to a project: ea_account_id, ea_project_id, ea_user_id, email, role,
 * oxygen_id and company_id, with company_id typed as Guid.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.ProjectUsers
{
    public class add_project_user
    {
        public Guid ea_account_id { get; set; }

        public Guid ea_user_id { get; set; }

        public string email { get; set; }

        public string role { get; set; }

        public string oxygen_id { get; set; }

        public Guid company_id { get; set; }

        public Guid ea_project_id { get; set; }
    }
}
