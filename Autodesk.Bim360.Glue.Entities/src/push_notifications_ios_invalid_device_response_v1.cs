using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Response for marking an iOS device invalid.
    /// </summary>
    [Serializable]
    public class push_notifications_ios_invalid_device_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public push_notifications_ios_invalid_device_response_v1() { }

        public void setupDoc()
        {
            // The sample text says "just registered", although this call marks the device invalid.
            device_id = "The device token record identifier you just registered.";
            update_time = "The update time in GMT/UTC.";
        }

        // fields
        public string device_id { get; set; }
        public string update_time { get; set; }
    }
}
