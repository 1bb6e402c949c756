/*
 * Describes one project: identity, dates, integration codes, value, feature flags, counts,
 * permissions, recent models, folder tree and roster. setupDoc fills sample values. Its
 * emptyProject flag chooses between a light sample, used by the project list, and a full one with
 * nested folder nodes, users and a recent model. Some members are public fields rather than
 * properties.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class project_info_response_v1
    {
        public project_info_response_v1() { }

        /// <summary>
        /// When emptyProject is true, folder_tree and project_roster are set to null and
        /// recent_model_info stays as it was. When false, two folder nodes, two users and one
        /// recent model are added. thumbnail_modified_date, navisworks_version and the four total
        /// counters are never assigned here, so they keep their defaults.
        /// </summary>
        public void setupDoc(bool emptyProject = false)
        {
            project_id = "The BIM 360 Glue Project ID";
            project_name = "The name for the project (URL Encoded)";
            company_id = "The Company ID for the Project";
            created_date = "The date the Project was added";
            modify_date = "The date the Project name was last modified";
            modify_user = "The user by whom the Project was last modified";
            cmic_company_code = "CMiC company code for integration";
            cmic_project_code = "CMiC company code for integration";
            cw_project_code = "Constructware company code for integration";
            start_date = "The date the Project was started";
            end_date = "The date the Project ends";
            last_activity_date = "The last date there was Project activity";
            // A new list is created on every call, so earlier permissions are dropped.
            permissions = new List<string>();
            permissions.Add("List of special permissions for project");
            // The field is a nullable long; the sample sets 0, not null.
            value_number = 0;
            value_currency = "The ISO 4217 Currency Code";
            has_views = false;
            has_markups = true;
            has_clashes = false;
            has_points = false;

            if (emptyProject)
            {
                // Set to null rather than empty arrays, so callers must check for null before
                // indexing.
                folder_tree = null;
                project_roster = null;
            } else {
                folder_tree = new glue_folder_node[2];
                folder_tree[0] = new glue_folder_node();
                folder_tree[0].setupDoc();
                folder_tree[1] = new glue_folder_node();
                folder_tree[1].setupDoc();
                project_roster = new user_info_response_v1[2];
                project_roster[0] = new user_info_response_v1();
                project_roster[0].setupDoc();
                project_roster[1] = new user_info_response_v1();
                project_roster[1].setupDoc();
                var recent_model_info = new recent_model_info();
                recent_model_info.setupDoc();
                // this. is needed because the local variable hides the field name. The call
                // appends to the existing list and does not replace it, so each non-empty setupDoc
                // call adds one more entry.
                this.recent_model_info.Add(recent_model_info);
            }
        }
        
        public string project_id { get; set; }
        public string project_name { get; set; }
        public string company_id { get; set; }
        public string created_date { get; set; }
        public string modify_date { get; set; }
        public string modify_user { get; set; }
        public string cmic_company_code { get; set; }
        public string cmic_project_code { get; set; }
        public string cw_project_code { get; set; }
        public string start_date { get; set; }
        public string end_date { get; set; }
        public string thumbnail_modified_date { get; set; }
        public long? value_number { get; set; }
        public string value_currency { get; set; }
        public bool has_views { get; set; }
        public bool has_markups { get; set; }
        public bool has_clashes { get; set; }
        public bool has_points { get; set; }
        public int total_member_count { get; set; }
        public int total_project_admin_count { get; set; }
        public int total_views_count { get; set; }
        public int total_markups_count { get; set; }
        public string last_activity_date { get; set; }
        public List<string> permissions { get; set; }
        /// <summary>
        /// A public field with an initializer, so every new instance starts with an empty list,
        /// never null.
        /// </summary>
        public List<recent_model_info> recent_model_info = new List<recent_model_info>();
        public string navisworks_version { get; set; }
        /// <summary>
        /// Public fields, not properties; null after construction until setupDoc or the caller
        /// assigns them.
        /// </summary>
        public glue_folder_node[] folder_tree;
        public user_info_response_v1[] project_roster;
    }
}
