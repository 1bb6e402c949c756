using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Search.Properties
{
    /// <summary>
    /// String Specialization
    /// </summary>
    public class StringProperty : IndexableProperty<string>
    {
        /// <summary>
        /// Create
        /// </summary>
        /// <param name="propertyContext"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public StringProperty(string propertyContext, string name, IEnumerable<string> value)
            : base(propertyContext, name, value)
        { }

        /// <summary>
        /// From
        /// </summary>
        /// <param name="jsonObject"></param>
        public StringProperty(JObject jsonObject) : base(jsonObject)
        { }

        /// <summary>
        /// Write
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        protected override JToken ArrayInstanceToJsonToken(string val)
        {
            // A null element is stored as a JSON null and reads back as null.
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
        public static StringProperty FromJSonString(string s)
        {
            // Needs the public JObject constructor, which FromJsonString reaches through
            // Activator.
            return FromJsonString<StringProperty>(s);
        }
    }
}
