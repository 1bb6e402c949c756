using System;

namespace Autodesk.Bim360.Glue.Entities
{
    /// <summary>
    /// Response for registering an iOS device token.
    /// </summary>
    [Serializable]
    public class push_notifications_ios_device_token_register_response_v1
    {
        // auto generated default constructor ... use setupDoc to give fields sample values
        public push_notifications_ios_device_token_register_response_v1() { }

        public void setupDoc()
        {
            device_id = "The device token record identifier you just registered.";
            // Covers both adding and updating a token. The time is in GMT/UTC.
            update_time = "The registeration (add or update) time in GMT/UTC.";
        }

        // fields
        public string device_id { get; set; }
        public string update_time { get; set; }
    }
}
