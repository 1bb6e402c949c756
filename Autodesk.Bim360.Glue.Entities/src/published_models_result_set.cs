/*
 * Groups a company's published models in a Collection. setupDoc builds one sample model_base_info
 * and adds it twice.
 */
using System;
using System.Collections.ObjectModel;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class published_models_result_set
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public published_models_result_set() { }

        public void setupDoc()
        {
             company_id = "The Company ID for the published model result set";
            model_base_info models = new model_base_info();
            // Called as a static method that fills the instance passed in; published is set right
            // after, so the value 1 wins over anything set there.
            model_base_info.setupDoc(models);
            models.published=1;
            published_models = new Collection<model_base_info>();
            // The same instance is added twice, so both entries refer to one object.
            published_models.Add(models);
            published_models.Add(models);
        }

        // fields
        public string company_id { get; set; }
        public Collection<model_base_info> published_models { get; set; } 
    }
}
