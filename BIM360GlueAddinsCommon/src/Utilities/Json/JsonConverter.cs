/*
 * Wraps Json.NET with settings that ignore nulls: serializing leaves out members whose value is
 * null, and deserializing skips JSON null values instead of assigning them. Each call builds its
 * own settings, so nothing is shared between calls.
 */
using Newtonsoft.Json;

namespace BIM360GlueAddinsCommon.Utilities.Json
{
    public class JsonConverter
    {
        public static T DeserializeObject<T>(string json)
        {
            JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings()
            {
                NullValueHandling = NullValueHandling.Ignore
            };

            return JsonConvert.DeserializeObject<T>(json, jsonSerializerSettings);
        }

        public static string SerializeObject(object o)
        {
            JsonSerializerSettings jsonSerializerSettings = new JsonSerializerSettings()
            {
                NullValueHandling = NullValueHandling.Ignore
            };

            return JsonConvert.SerializeObject(o, jsonSerializerSettings);
        }
    }
}
