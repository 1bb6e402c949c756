/*
 * Holds the companies a user belongs to; setupDoc fills the list with one sample entry whose
 * fields hold descriptive text.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// The companies a user belongs to.
    /// </summary>
    [Serializable]
    public class user_company_list
    {
        public void setupDoc()
        {
            // This replaces any existing list rather than appending to it.
            list = new List<company_info>();
            list.Add(new company_info
            {
                company_id = "The Company ID",
                user_type = "The user's type in the company, e.g. REVIEWER"
            });
        }

        public List<company_info> list { get; set; }
    }
}
