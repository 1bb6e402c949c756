using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets
{
    public static class JObjectExtensions
    {
        /// <summary>
        /// Converts a JSON object into a dictionary of plain values: nested objects become
        /// dictionaries, arrays become lists and JSON values their .NET value.
        /// </summary>
        public static IDictionary<string, object> ToDictionary(this JObject jObject)
        {
            return jObject.Properties().ToDictionary(p => p.Name, p => ToPlainValue(p.Value));
        }

        private static object ToPlainValue(JToken token)
        {
            var jObject = token as JObject;
            if (jObject != null)
            {
                return jObject.ToDictionary();
            }
            var jArray = token as JArray;
            if (jArray != null)
            {
                return jArray.Select(ToPlainValue).ToList();
            }
            return ((JValue)token).Value;
        }
    }
}
