/*
 * Returns one page of notification actions with paging counters. setupDoc adds two sample
 * action_info entries and matching page values.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class project_user_notification_list_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public project_user_notification_list_response_v1() { }

        public void setupDoc()
        {
            action_list = new action_info[2];
            action_list[0] = new action_info();
            action_list[0].setupDoc();
            action_list[1] = new action_info();
            action_list[1].setupDoc();
            // The literals match the two-entry sample: page 1, size 2, total 2, with 0 meaning no
            // more pages.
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
        public action_info[] action_list;
    }
}
