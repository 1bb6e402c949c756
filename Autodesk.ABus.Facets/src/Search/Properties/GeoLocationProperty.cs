using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Search.Properties
{
    /// <summary>
    ///     Indexable Property that encapsulates latitudinal and longitudinal data.
    /// </summary>
    public class GeoLocationProperty : IndexableProperty<Vector3>
    {
        const string CS_NAME = "coordinateSystemName";

        /// <summary>
        ///  Create
        ///  </summary>
        /// <param name="propertyContext"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <param name="csname"></param>
        public GeoLocationProperty(
            string propertyContext,
            string name,
            IEnumerable<Vector3> value,
            string csname)
            : base(propertyContext, name, value)
        {
            // Null or empty falls back to "lat-lon-meters". The JSON constructor applies no
            // default, so a missing key reads as null.
            CoordinateSystem = string.IsNullOrEmpty(csname) ? "lat-lon-meters" : csname;
        }

        /// <summary>
        /// From
        /// </summary>
        /// <param name="jsonObject"></param>
        public GeoLocationProperty(JObject jsonObject) : base (jsonObject)
        {
        }

        /// <summary>
        /// Write
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        protected override JToken ArrayInstanceToJsonToken(Vector3 val)
        {
            // Shares the vector's JObject, just as PositionProperty does; the same ownership rule
            // applies.
            return val.JsonObject;
        }

        /// <summary>
        /// Read
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        protected override Vector3 ArrayInstanceFromJsonToken(JToken token)
        {
            // Each element must be an object; a scalar or array token throws an
            // InvalidCastException.
            return new Vector3((JObject)token);
        }

        /// <summary>
        /// Static for Client Use
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static GeoLocationProperty FromJSonString(string s)
        {
            return FromJsonString<GeoLocationProperty>(s);
        }

        /// <summary>
        /// Coordinate System used for values.
        /// </summary>
        public string CoordinateSystem
        {
            get { return GetProperty<string>(CS_NAME); }
            set { SetProperty(CS_NAME, value); }
        }
    }
}
