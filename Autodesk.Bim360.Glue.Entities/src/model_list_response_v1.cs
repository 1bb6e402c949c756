/*
 * Paged list response whose setupDoc builds a two-entry sample with paging values that agree with
 * each other: page 1 of size 2 holding 2 results, with no further pages.
 */
using System;



namespace Autodesk.Bim360.Glue.Entities
{    
    [Serializable]
    public class model_list_response_v1
    {
        public void setupDoc()
        {

            model_list = new model_base_info[2];
            model_list[0] = new model_base_info();
            model_base_info.setupDoc(model_list[0]);
            model_list[1] = new model_base_info();
            model_base_info.setupDoc(model_list[1]);
            page = 1;
            page_size = 2;
            total_result_size = 2;
            more_pages = 0;
        }
        /// <summary>
        /// A public field, not a property like the paging values; it stays null until setupDoc
        /// assigns it.
        /// </summary>
        public model_base_info[] model_list;
        public Int32 page { get; set; }
        public Int32 page_size { get; set; }
        public Int32 total_result_size { get; set; }
        public Int32 more_pages { get; set; }



    }  
}
