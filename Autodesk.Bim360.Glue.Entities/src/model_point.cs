/*
 * Surveyed point record with identity, versioning, coordinate and measurement fields, all plain
 * settable properties.
 */
namespace Autodesk.Bim360.Glue.Entities
{   
    using System;
    
    [Serializable]
    public class model_point
    {      
        /// <summary>
        /// Only ten of the properties get sample values. The rest keep their defaults: null for
        /// strings and zero for numbers.
        /// </summary>
        public void setupDoc()
        {
            capture_method = "Capture Method";            
            point_id= "Point ID";
            description = "Point Description";
            created_date = "Date/time of server side point creation";
            timestamp = "Client side creation of point";
            // The coordinates are doubles, so the sample places the point at the origin (0, 0, 0).
            x = 0.0;
            y = 0.0;
            z = 0.0;
            point_type="Point Type";
            point_role="Point Role";            
        }
        /// <summary>
        /// Identity and versioning data. is_deleted, is_current_version and version_count are Int32
        /// values, not booleans, and setupDoc fills none of them.
        /// </summary>
        public System.String id { get; set; }
        public System.String created_by { get; set; }
        public System.String created_date { get; set; }
        public System.String model_id { get; set; }
        public System.String point_id { get; set; }
        public System.String point_id_prefix { get; set; }
        public System.String point_number { get; set; }
        public System.String timestamp { get; set; }
        public System.Int32 is_deleted { get; set; }
        public System.Int32 is_current_version { get; set; }
        public System.Int32 version_count { get; set; }

        public System.String description { get; set; }
        public System.Double x { get; set; }
        public System.Double y { get; set; }
        public System.Double z { get; set; }
        public System.String point_type { get; set; }
        public System.String point_role { get; set; }
        public System.String capture_method { get; set; }
        public System.String instrument { get; set; }
        public System.String device_id { get; set; }
        public System.String notes { get; set; }
        /// <summary>
        /// status is an Int32 with no listed meaning here. setupDoc fills neither it nor the
        /// measurement doubles that follow.
        /// </summary>
        public System.Int32 status { get; set; }
        public System.String from_pt { get; set; }
        public System.String ref_pt { get; set; }
        public System.Double hi { get; set; }
        public System.Double ht { get; set; }
        public System.Double horiz { get; set; }
        public System.Double zenith { get; set; }
        public System.Double slope { get; set; }
    }
}
