/*
 * Markup list for one model; setupDoc fills the three identifying strings and builds two markups.
 */
using System;
using System.Xml.Serialization;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]    
    public class model_markups_response_v1
    {
        public void setupDoc()
        {
            model_id = "The master identifier for the model";
            model_name = "The name for the model";
            action_id = "The action identifier used with the Display Component to view this Model";
            // Two separate model_markup instances are created, so the sample entries are
            // independent objects, each filled by its own setupDoc.
            markups = new model_markup[2];
            markups[0] = new model_markup();
            markups[0].setupDoc();
            markups[1] = new model_markup();
            markups[1].setupDoc();
        }
        public String model_id { get; set; }
        public String model_name { get; set; }
        public String action_id { get; set; }
        public model_markup[] markups { get; set; }
    }
}
