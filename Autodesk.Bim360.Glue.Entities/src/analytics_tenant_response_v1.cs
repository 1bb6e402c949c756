/*
 * A serializable summary of one tenant: identity and dates as strings, plus project and user
 * counts. The constructor zeroes the user counts and empties contract_type, while company_id,
 * company and the date strings remain null until set.
 */
using System;



namespace Autodesk.Bim360.Glue.Entities
{

    [Serializable]
    public class analytics_tenant_response_v1
    {

        /// <summary>
        /// Fills only the string fields with sample text; every count keeps its current value,
        /// which is zero on a fresh instance.
        /// </summary>
        public void setupDoc()
        {
            this.company_id = "The company ID for the Tenant";
            this.company = "The descriptive name for the Tenant";
            this.start_date = "Start date for activation on the Tenant";
            this.end_date = "The end date for the current contract for the tenant";
            this.created_date = "The date the Tenant was created in the following format: yyyy-MM-dd HH:mm:ss";
            this.contract_type = "The contract type for this Tenant: USER_BASED, PROJECT_BASED, ENTERPRISE";
        }

        public analytics_tenant_response_v1()
        {
            max_user_count = 0;
            allocated_user_count = 0;
            activated_user_count = 0;
            pending_user_count = 0;
            suspended_user_count = 0;
            contract_type = "";

        }

        public string company_id { get; set; }
        public string company { get; set; }
        public string created_date { get; set; }
        public string start_date { get; set; }
        public string end_date { get; set; }
        public string contract_type { get; set; }
        /// <summary>
        /// The constructor does not set this, but as an int it still starts at 0.
        /// </summary>
        public int project_count { get; set; }
        public int max_user_count { get; set; }
        public int allocated_user_count { get; set; }
        public int activated_user_count { get; set; }
        public int pending_user_count { get; set; }
        public int suspended_user_count { get; set; }

    }
}
