/*
 * Published models response: a company count plus a collection of result sets. setupDoc builds a
 * two-entry sample.
 */
using System;
using System.Collections.ObjectModel; 


namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class model_published_response_v1
    {
        public void setupDoc()
        {            company_count = 2;
                     published_models_result_set element = new published_models_result_set();                     
                     element.setupDoc();
                     result_set = new Collection<published_models_result_set>();
                     result_set.Add(element);
                     result_set.Add(element);
        }

        public model_published_response_v1()
        {
           // The count starts at zero, while result_set stays null until setupDoc assigns it.
           company_count= 0; 
        }

        public Int32 company_count { get; set; }

        public Collection<published_models_result_set> result_set { get; set; }
    }  
}
