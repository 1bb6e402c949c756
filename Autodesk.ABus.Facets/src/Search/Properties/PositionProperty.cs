using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Search.Properties
{
    /// <summary>
    /// Position Property is a specialized IndexableProperty that
    /// references a 3d location (generally in a local or object system)
    /// </summary>
    public class PositionProperty : IndexableProperty<Vector3>
    {
        const string UNITS = "units";

        /// <summary>
        /// Create
        /// </summary>
        /// <param name="propertyContext"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <param name="units"></param>
        public PositionProperty(
            string propertyContext,
            string name,
            IEnumerable<Vector3> value,
            string units)
            : base(propertyContext, name, value)
        {
            // Units is written after the base constructor, so the base code never sees it.
            Units = units;
        }

        /// <summary>
        /// From
        /// </summary>
        /// <param name="obj"></param>
        public PositionProperty(JObject obj) : base(obj)
        {
        }

        /// <summary>
        /// Write
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        protected override JToken ArrayInstanceToJsonToken(Vector3 val)
        {
            // Stores the vector's own JObject, not a copy. JArray.Add clones a token only when it
            // already has a parent, so the first vector added may stay shared with the caller's
            // Vector3.
            return val.JsonObject;
        }

        /// <summary>
        /// Read
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        protected override Vector3 ArrayInstanceFromJsonToken(JToken token)
        {
            // Each element must be a JSON object, otherwise the cast throws. The Vector3
            // constructor deep-clones it.
            return new Vector3((JObject)token);
        }

        /// <summary>
        /// From
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static PositionProperty FromJSonString(string s)
        {
            return FromJsonString<PositionProperty>(s);
        }

        /// <summary>
        /// units of measurements.
        /// </summary>
        public string Units
        {
            get { return GetProperty<string>(UNITS); }
            set { SetProperty(UNITS, value); }
        }
    }
}
