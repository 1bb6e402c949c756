/*
 * Returns one page of projects with paging counters. setupDoc fills two light project samples and
 * matching page values.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class project_list_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public project_list_response_v1() { }

        public void setupDoc()
        {
            project_list = new project_info_response_v1[2];
            project_list[0] = new project_info_response_v1();
            // Passing true keeps each listed project light: no folder tree or roster, and
            // recent_model_info left empty.
            project_list[0].setupDoc(true);
            project_list[1] = new project_info_response_v1();
            project_list[1].setupDoc(true);
            // Paging literals match the two-entry sample: page 1 of size 2, total 2, no further
            // pages.
            page = 1;
            page_size = 2;
            total_result_size = 2;
            more_pages = 0;
        }

        // fields
        public int page { get; set; }
        public int page_size { get; set; }
        public int total_result_size { get; set; }
        public int more_pages { get; set; }
        public project_info_response_v1[] project_list;
    }
}
