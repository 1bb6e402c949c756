/*
 * Serializable pair of string identifiers, a model ID and a path ID; setupDoc overwrites both with
 * fixed descriptive text.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities {
    [Serializable]
    public class view_model_path_id {
        public void setupDoc() {
            this.model_id = "The model ID";
            this.path_id = "The path identifier";
        }
        public string model_id { get; set; }
        public string path_id { get; set; }
    }
}
