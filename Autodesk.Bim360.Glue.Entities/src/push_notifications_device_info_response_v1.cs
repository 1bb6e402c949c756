/*
 * Returns one page of registered push-notification devices. setupDoc adds two sample
 * device_base_info entries and paging values that match them.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class push_notifications_device_info_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public push_notifications_device_info_response_v1() { }

        public void setupDoc()
        {
            device_list = new device_base_info[2];
            device_list[0] = new device_base_info();
            device_list[0].setupDoc();
            device_list[1] = new device_base_info();
            device_list[1].setupDoc();
            // Literals consistent with two entries: page 1, size 2, total 2, more_pages 0.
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
        public device_base_info[] device_list;
    }
}
