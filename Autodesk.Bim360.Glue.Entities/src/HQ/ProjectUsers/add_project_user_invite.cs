/*
 * Groups invite entries for one project: add_project_user_invite holds ea_account_id,
 * ea_project_id and a list of project_user_invite_info, each giving email, role, company_id and
 * ea_user_id for one user.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.HQ.ProjectUsers
{
    public class add_project_user_invite
    {
        public Guid ea_account_id { get; set; }

        public Guid ea_project_id { get; set; }

        /// <summary>
        /// Stays null until assigned.
        /// </summary>
        public IList<project_user_invite_info> users { get; set; }
    }

    public class project_user_invite_info
    {
        public string email { get; set; }

        public string role { get; set; }

        public Guid company_id { get; set; }

        public Guid ea_user_id { get; set; }
    }
}
