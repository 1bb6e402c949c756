/*
 * Second version of the markup list response. It has the same three identifying strings as the
 * first, but markups are model_markup_navisworks_with_views, so each sample entry also carries
 * view information.
 */
using System;
using System.Xml.Serialization;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class model_markups_response_v2
    {
        public void setupDoc()
        {
            model_id = "The master identifier for the model";
            model_name = "The name for the model";
            action_id = "The action identifier used with the Display Component to view this Model";
            // Each entry is its own instance, set up separately, giving two independent sample
            // markups.
            markups = new model_markup_navisworks_with_views[2];
            markups[0] = new model_markup_navisworks_with_views();
            markups[0].setupDoc();
            markups[1] = new model_markup_navisworks_with_views();
            markups[1].setupDoc();
        }
        public String model_id { get; set; }
        public String model_name { get; set; }
        public String action_id { get; set; }
        public model_markup_navisworks_with_views[] markups { get; set; }
    }
}
