using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Result of sending an iOS push notification.
    /// </summary>
    [Serializable]
    public class push_notifications_ios_notification_send_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public push_notifications_ios_notification_send_response_v1() { }

        public void setupDoc()
        {
            // Text status, SUCCESS or FAIL, not a boolean.
            api_call_result = "The status (SUCCESS or FAIL) for invoking the API call.";
        }

        // fields
        public string api_call_result { get; set; }
    }
}
