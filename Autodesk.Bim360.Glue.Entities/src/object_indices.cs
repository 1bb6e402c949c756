/*
 * Defines a serializable way to identify model objects: a model version id plus parallel string
 * arrays of path ids and object names. The object_indices class holds a list of these, and its
 * setupDoc fills that list with one sample for documentation.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class object_identifier
    {
        public string model_version_id { get; set; }
        public string[] path_ids { get; set; }
        public string[] object_name { get; set; }
    }

    [Serializable]
    public class object_indices
    {
        /// <summary>
        /// Replaces object_identifiers with a new one-element array, so any entries set before the
        /// call are discarded.
        /// </summary>
        public void setupDoc()
        {
            var obj = new object_identifier() {
                model_version_id = "Identifier of a specific version of a model",
                path_ids = new String[] { "Navisworks path id", "example: 0/14/0/2/19" },
                object_name = new String[] { "Floor [359976]", "Basic Wall [337437]" }
            };

            object_identifiers = new object_identifier[1];
            object_identifiers[0] = obj;
        }

        // fields
        public object_identifier[] object_identifiers { get; set; }
    }
}
