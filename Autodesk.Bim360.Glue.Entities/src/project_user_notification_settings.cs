/*
 * Holds twelve per-category notification switches as strings. The constructor sets each one to
 * "0", and setupDoc replaces each with sample text that names the category.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
    [Serializable]
    public class project_user_notification_settings
    {
        /// <summary>
        /// Every switch starts as "0", so a new instance reads as all categories off, never as
        /// null.
        /// </summary>
        public project_user_notification_settings() { 
            model = "0";
            mergedmodel = "0";
            view = "0";
            markup = "0";
            rfi = "0";
            clashreport = "0";
            attachment = "0";
            animation = "0";
            submittal = "0";
            clashtestversion = "0";
            clashtestdelete = "0";
            issue = "0";
        }

        /// <summary>
        /// Overwrites all twelve switches with descriptive text. After this call the object holds
        /// labels, not the "1" or "0" values its constructor sets.
        /// </summary>
        public void setupDoc()
        {
            model = "1 or 0: Notify on Model changes";
            mergedmodel = "1 or 0: Notify on Model changes";
            view = "1 or 0: Notify on View changes";
            markup = "1 or 0: Notify on Markup changes";
            rfi = "1 or 0: Notify on RFI changes";
            clashreport = "1 or 0: Notify on Clash Reports";
            attachment = "1 or 0: Notify on Attachment changes";
            animation = "1 or 0: Notify on Animations";
            submittal = "1 or 0: Notify on Submittals";
            clashtestversion = "1 or 0: Clash Test Created";
            clashtestdelete = "1 or 0: Clash Test Deleted";
            issue = "1 or 0: Issue Created";
        }

        // fields
        public string model { get; set; }
        public string mergedmodel { get; set; }
        public string view { get; set; }            
        public string markup { get; set; }
        public string rfi { get; set; }            
        public string clashreport { get; set; }            
        public string attachment { get; set; }            
        public string animation { get; set; }                
        public string submittal { get; set; }
        public string clashtestversion { get; set; }
        public string clashtestdelete { get; set; }
        public string issue { get; set; }
    }
}
