/*
 * Basic identity of a view. setupDoc fills the ID, name and creator with descriptive text and
 * notes that the name is URL encoded.
 */
using System;


namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class model_view_basic_info
    {
        public void setupDoc()
        {
            view_id = "View Identifier";
            view_name = "View Name (URL Encoded)";
            created_by = "Creator Identifier";
        }
        public String view_id { get; set; }
        public String view_name { get; set; }
        public String created_by { get; set; }
    }   
}
