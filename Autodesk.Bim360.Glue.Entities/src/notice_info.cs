/*
 * Notice record with its sender, message, read flag, project and model context, and lists of
 * actions and recipients.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Unlike the other entities here, it has no Serializable attribute and no setupDoc, so its
    /// values stay null or zero until set.
    /// </summary>
    public class notice_info
    {
        public notice_user notice_sender { get; set; }              
        public String notice_id { get; set; }
        public String notice_date { get; set; }
        public String notice_message { get; set; }
        /// <summary>
        /// is_read, is_merged_model and is_merged_model_available are Int32 values, not bool.
        /// </summary>
        public Int32 is_read { get; set; }
        public String project_id { get; set; }
        public String project_name { get; set; }
        public String context_model_id { get; set; }
        public String context_version_id { get; set; }
        public String context_model_name { get; set; }
        public Int32 is_merged_model { get; set; }
        public Int32 is_merged_model_available { get; set; }
        /// <summary>
        /// Neither list is created here, so both start null.
        /// </summary>
        public List<action_info> notice_actions { get; set; }
        public List<notice_user> notice_recipients { get; set; }
    }
}
