/*
 * A serializable page of action_info entries with paging counts. setupDoc builds a sample of two
 * separately created items and sets page 1, page_size 2, total_result_size 2 and more_pages 0, so
 * the counts match the list length.
 */
using System;


namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class action_search_response_v1
    {

        public action_info[] action_list;

        public int page { get; set; }
        public int page_size { get; set; }
        public int total_result_size { get; set; }
        public int more_pages { get; set; }

        public void setupDoc()
        {

            this.action_list = new action_info[2];

            this.action_list[0] = new action_info();
            this.action_list[0].setupDoc();

            this.action_list[1] = new action_info();
            this.action_list[1].setupDoc();

            this.page = 1;
            this.page_size = 2;
            this.total_result_size = 2;
            this.more_pages = 0;
        }
    }

}
