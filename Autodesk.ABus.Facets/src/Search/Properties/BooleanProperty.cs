using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Search.Properties
{
    /// <summary>
    /// Boolean specialization
    /// </summary>
    public sealed class BooleanProperty : IndexableProperty<bool>
    {
        /// <summary>
        ///  Create
        ///  </summary>
        /// <param name="propertyContext"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public BooleanProperty(string propertyContext, string name, IEnumerable<bool> value)
            : base(propertyContext, name, value)
        {
        }

        /// <summary>
        /// From
        /// </summary>
        /// <param name="obj"></param>
        public BooleanProperty(JObject obj): base(obj)
        {
        }

        /// <summary>
        /// Write a value to JSON
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        protected override JToken ArrayInstanceToJsonToken(bool val)
        {
            // Each flag is stored as a JSON boolean. Reading it back with Value<bool> also accepts
            // tokens that convert to bool.
            return new JValue(val);
        }

        /// <summary>
        /// Read
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        protected override bool ArrayInstanceFromJsonToken(JToken token)
        {
            return token.Value<bool>();
        }

        /// <summary>
        /// Create from String
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static BooleanProperty FromJSonString(string s)
        {
            // Needs the JObject constructor above, which FromJsonString invokes through Activator.
            return FromJsonString<BooleanProperty>(s);
        }
    }
}
