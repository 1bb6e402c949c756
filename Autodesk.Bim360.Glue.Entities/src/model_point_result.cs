/*
 * Result of creating a point. setupDoc fills the ID and creation date with text and sets
 * version_count to 1.
 */
namespace Autodesk.Bim360.Glue.Entities
{
    using System;

    [Serializable]
    public class model_point_result
    {
       
        public void setupDoc()
        {
            point_id = "Point ID";          
            created_date = "Date/time of server side point creation";
            version_count = 1;
        }
        public System.String point_id { get; set; }
        public System.Int32 version_count { get; set;}
        public System.String created_date { get; set; }
    }
}
