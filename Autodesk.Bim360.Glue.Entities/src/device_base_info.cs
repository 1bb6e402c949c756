/*
 * A serializable record for one device registration, with every field stored as a string. setupDoc
 * overwrites all six fields with sample text describing what each one holds.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{

    [Serializable]
    public class device_base_info
    {

        public void setupDoc()
    {

        device_id = "This is the device identifier string for the device you wish to push notifications.";
        device_token = "This is the device token string for the device you wish to push notifications.";
        glue_user_id = "The Glue user identifier for this device";
        environment_type = "This is the device identifier type (sandbox/production) of iOS Push Notification service.";
        mobile_app_status = "This is the app satus [login (0)/logout (1)/uninstall (2)/invalid (3)].";
        last_registration = "The registeration (add or update) time in GMT/UTC.";

    }

        public string device_id { get; set; }
        public string device_token { get; set; }
        public string glue_user_id { get; set; }
        public string environment_type { get; set; }
        /// <summary>
        /// A string, so the numeric status codes listed in setupDoc's text are stored unparsed.
        /// </summary>
        public string mobile_app_status { get; set; }
        public string last_registration { get; set; }


    }
}
