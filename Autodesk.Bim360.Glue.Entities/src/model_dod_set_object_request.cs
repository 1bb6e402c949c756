/*
 * Sample request holding a set ID and a list of items; setupDoc fills the ID with descriptive text
 * and builds a two-entry item list.
 */
using System; 
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities
{    
    [Serializable]
    public class model_dod_set_object_request
    {
        public void setupDoc()
        {
            set_id = "The Glue Equipment Set ID";
            model_list = new System.Collections.Generic.List<model_dod_set_object_request_item>();
            model_dod_set_object_request_item element = new model_dod_set_object_request_item();
            element.setupDoc();
            model_list.Add(element);
            // Both entries are the same item instance, so the list holds two references to one
            // object, not two copies.
            model_list.Add(element);            
        }

        public string set_id { get; set; }
        public List<model_dod_set_object_request_item> model_list { get; set; }
    }
}
