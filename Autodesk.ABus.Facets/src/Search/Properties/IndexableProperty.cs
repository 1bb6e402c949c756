using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Search.Properties
{
    /// <summary>
    ///     This abstract class defines properties upon which requests may be made.
    /// </summary>
    /// <typeparam name="T"> an instance of this class represents a list of this typed values.</typeparam>
    public abstract class IndexableProperty<T> : IEquatable<IndexableProperty<T>>
    {
        const string PROPERTY_CONTEXT = "propertyContext";
        const string NAME = "name";
        const string VALUE = "value";

        internal JObject JsonObject { get; private set; }

        /// <summary>
        /// Base Constructor for Indexed Property
        /// </summary>
        /// <param name="pContext">associated Context</param>
        /// <param name="name">name of property</param>
        /// <param name="values">value(s)</param>
        protected IndexableProperty(string pContext, string name, IEnumerable<T> values)
        {
            JsonObject = new JObject();
            PropertyContext = pContext;
            Name = name;
            Value = values;
        }

        internal IndexableProperty(JObject obj)
        {
            // The incoming object is deep-cloned, so later edits to the caller's JObject never
            // change this property, nor the reverse.
            JsonObject = (JObject)obj.DeepClone();
        }

        /// <summary>
        /// ToString override
        /// </summary>
        /// <returns>JSON of property</returns>
        public override string ToString()
        {
            return ToJson();
        }

        /// <summary>
        /// Helper method to convert a JObject to a JSON String
        /// </summary>
        /// <returns>String JSON version of property</returns>
        public string ToJson()
        {
            return JsonObject.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>
        /// Spectral Equals for Indexable Property
        /// </summary>
        /// <param name="other">other property</param>
        /// <returns>boolean</returns>
        public bool Equals(IndexableProperty<T> other)
        {
            // Equality compares the whole JSON tree, including any extra keys such as units or
            // coordinateSystemName. Passing null here throws; only the object overload guards
            // against null.
            return JToken.DeepEquals(JsonObject, other.JsonObject);
        }

        /// <summary>
        /// overrides object.Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            var rhs = obj as IndexableProperty<T>;
            return rhs != null && Equals(rhs);
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Hashes by JSON content, matching DeepEquals, so equal properties hash alike.
            // Mutating a property after inserting it into a hash set or dictionary breaks the
            // lookup.
            return JToken.EqualityComparer.GetHashCode(JsonObject);
        }

        // Instantiates an IndexableProperty (of desired type [U])
        // from the JSON data in the incoming JSON string.
        //
        // @param: json string
        // @glue: glues json to indexableProperty facet of same type as returning value.
        //
        /// <summary>
        /// Create from JSON
        /// </summary>
        /// <typeparam name="U"></typeparam>
        /// <param name="json"></param>
        /// <returns></returns>
        public static U FromJsonString<U>(string json) where U : IndexableProperty<T>
        {
            // U must have a public constructor taking a single JObject, otherwise Activator
            // throws. Invalid JSON makes JObject.Parse throw before any instance is built.
            return Activator.CreateInstance(typeof(U), JObject.Parse(json)) as U;
        }

        // ----------------------------------------------------------------------
        /// <summary>
        ///     Local name that describes the context to which the property is associated.
        /// </summary>
        public string PropertyContext
        {
            get { return GetProperty<string>(PROPERTY_CONTEXT); }
            set { SetProperty(PROPERTY_CONTEXT, value); }
        }

        /// <summary>
        ///     Name of the property.
        /// </summary>
        public string Name
        {
            get { return GetProperty<string>(NAME); }
            set { SetProperty(NAME, value); }
        }

        /// <summary>
        ///     Value of the property (as a list, may contain only one value).
        /// </summary>
        public IEnumerable<T> Value
        {
            get
            {
                // A missing or null "value" reads back as an empty sequence. The result is lazy,
                // so each enumeration converts the tokens again.
                var valArray = GetProperty<JArray>(VALUE) ?? new JArray();
                return valArray.Select(ArrayInstanceFromJsonToken);
            }
            set
            {
                var array = new JArray();
                // A null sequence throws here. Each call replaces the whole array rather than
                // appending to it.
                foreach (var val in value)
                {
                    array.Add(ArrayInstanceToJsonToken(val));
                }
                SetProperty(VALUE, array);
            }
        }

        /// <summary>
        /// For generic IndexableProperty-derived classes that allow for List<>
        /// of typed member variables, the JToken extensions all fail,
        /// unless they are resolved to the appropriate type.
        ///
        /// This method abstracts the conversion of a JToken to an instance of
        /// type T.  This is abstract, and should be redefined for each client class.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        protected abstract T ArrayInstanceFromJsonToken(JToken val);

        /// <summary>
        /// Converts an instance of T into an acceptable JSON token
        /// for a property "value" for each item in the list.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        protected abstract JToken ArrayInstanceToJsonToken(T val);

        // ----------------------------------------------------------------------
        //
        // helper functions for PositionProperty and GeoLocationProperty
        // but simplifies getters and setters for all descendant variables.
        //

        internal U GetProperty<U>(string key)
        {
            JToken val;
            if (JsonObject.TryGetValue(key, out val))
            {
                // Converts with Value<U>, so a stored token of an incompatible type throws instead
                // of returning the default.
                return val.Value<U>();
            }
            return default(U);
        }

        internal void SetProperty(string name, object value)
        {
            // Wraps the value in a JValue, so it must be a primitive JValue can hold; arrays and
            // objects go through the JToken overload.
            SetProperty(name, new JValue(value));
        }

        internal void SetProperty(string name, JToken value)
        {
            JsonObject[name] = value;
        }
    }
}
