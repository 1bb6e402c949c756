using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Search.Properties
{
    /// <summary>
    /// Long Specialiation of Indexable
    /// </summary>
    public class LongProperty : IndexableProperty<long>
    {
        /// <summary>
        /// Create
        /// </summary>
        /// <param name="propertyContext"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public LongProperty(string propertyContext, string name, IEnumerable<long> value)
            : base(propertyContext, name, value)
        {
        }

        /// <summary>
        /// From
        /// </summary>
        /// <param name="jsonObject"></param>
        public LongProperty(JObject jsonObject) : base(jsonObject)
        {
        }

        /// <summary>
        /// Write
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        protected override JToken ArrayInstanceToJsonToken(long val)
        {
            // Stored as a JSON integer. Value<long> on read also converts float tokens, which
            // drops any fractional part.
            return new JValue(val);
        }

        /// <summary>
        /// Read
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        protected override long ArrayInstanceFromJsonToken(JToken token)
        {
            return token.Value<long>();
        }

        /// <summary>
        /// Create From
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static LongProperty FromJSonString(string s)
        {
            // Needs the public JObject constructor, which FromJsonString reaches through
            // Activator.
            return FromJsonString<LongProperty>(s);
        }
    }
}
