/*
 * Identifies a recently used model by its stable id, its version id, a merged flag and its name.
 * project_info_response_v1 keeps a list of these.
 */
namespace Autodesk.Bim360.Glue.Entities
{
    public class recent_model_info
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public recent_model_info() { }

        /// <summary>
        /// Sets is_merged to false, the same as the bool default, so only the three strings change.
        /// </summary>
        public void setupDoc()
        {
            model_id = "Id that is the same for all versions of a model";
            model_version_id = "Id that is unique this specific version of a model";
            is_merged = false;
            model_name = "Name of the model (URL Encoded)";
        }

        // fields
        public string model_id { get; set; }
        public string model_version_id { get; set; }
        public bool is_merged { get; set; }
        public string model_name { get; set; }
    }
}
