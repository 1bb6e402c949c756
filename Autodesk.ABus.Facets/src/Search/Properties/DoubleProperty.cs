using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Search.Properties
{
    /// <summary>
    /// Encapsulates a double property
    /// </summary>
    public class DoubleProperty : IndexableProperty<double>
    {
        /// <summary>
        /// Units is optional: it is set only through the property, so a value built by the
        /// constructor has no "units" key until one is assigned.
        /// </summary>
        const string UNITS = "units";

        /// <summary>
        /// Create
        /// </summary>
        /// <param name="propertyContext"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public DoubleProperty(string propertyContext, string name, IEnumerable<double> value)
            : base(propertyContext, name, value)
        {
        }

        /// <summary>
        /// From
        /// </summary>
        /// <param name="obj"></param>
        public DoubleProperty(JObject obj) : base(obj)
        {
        }

        /// <summary>
        /// Write
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        protected override JToken ArrayInstanceToJsonToken(double val)
        {
            // Stored as a JSON float. Reading back through Value<double> also accepts integer
            // tokens.
            return new JValue(val);
        }

        /// <summary>
        /// Read
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        protected override double ArrayInstanceFromJsonToken(JToken token)
        {
            return token.Value<double>();
        }

        /// <summary>
        /// From
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static DoubleProperty FromJSonString(string s)
        {
            // Needs the public JObject constructor, which FromJsonString reaches through
            // Activator.
            return FromJsonString<DoubleProperty>(s);
        }

        /// <summary>
        /// Sometimes needed for Numerical Types
        /// </summary>
        public string Units
        {
            get { return GetProperty<string>(UNITS); }
            set { SetProperty(UNITS, value); }
        }
    }
}
