using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Search.Properties
{
    /// <summary>
    /// Date Time Type
    /// </summary>
    public class DateTimeProperty : IndexableProperty<string>
    {
        /// <summary>
        /// Create
        /// </summary>
        /// <param name="propertyContext"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public DateTimeProperty(string propertyContext, string name, IEnumerable<string> value)
            : base(propertyContext, name, value)
        {
        }

        /// <summary>
        /// From
        /// </summary>
        /// <param name="obj"></param>
        public DateTimeProperty(JObject obj)
            : base(obj)
        {
        }

        /// <summary>
        /// Write
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        protected override JToken ArrayInstanceToJsonToken(string val)
        {
            // Dates are kept as plain strings, so no format is checked or normalised. Whatever the
            // caller passes is indexed exactly as given.
            return new JValue(val);
        }

        /// <summary>
        /// Read
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        protected override string ArrayInstanceFromJsonToken(JToken token)
        {
            return token.Value<string>();
        }

        /// <summary>
        /// Create
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static DateTimeProperty FromJSonString(string s)
        {
            // Relies on the public JObject constructor, which Activator finds by its argument
            // type.
            return FromJsonString<DateTimeProperty>(s);
        }
    }
}
