using System;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Search
{
    /// <summary>
    /// Scope
    /// </summary>
    public class Scope : IEquatable<Scope>
    {
        const string SOURCESYSTEM = "sourceSystem";
        const string TYPE = "type";
        const string ID = "id";

        internal JObject JsonObject { get; private set; }

        /// <summary>
        /// Create
        /// </summary>
        /// <param name="sourceSystem"></param>
        /// <param name="type"></param>
        /// <param name="id"></param>
        public Scope(string sourceSystem, string type, string id)
        {
            JsonObject = new JObject();
            SourceSystem = sourceSystem;
            Type = type;
            Id = id;
        }

        /// <summary>
        /// From
        /// </summary>
        /// <param name="data"></param>
        internal Scope(JObject data)
        {
            // Deep-cloned, so the parsed source and this scope never share state.
            JsonObject = (JObject)data.DeepClone();
        }

        /// <summary>
        /// Create From JSON
        /// </summary>
        /// <param name="scope"></param>
        /// <returns></returns>
        public static Scope FromString(string scope)
        {
            return new Scope(JObject.Parse(scope));
        }

        /// <summary>
        /// Converts Scope to JSON
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return ToJson();
        }

        /// <summary>
        /// Converts Scope to JSON
        /// </summary>
        /// <returns></returns>
        public string ToJson()
        {
            return JsonObject.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>
        /// SourceSystem Property
        /// </summary>
        public string SourceSystem
        {
            get { return GetProperty<string>(SOURCESYSTEM); }
            set { SetProperty(SOURCESYSTEM, value); }
        }

        /// <summary>
        /// Type Property
        /// </summary>
        public string Type
        {
            get { return GetProperty<string>(TYPE); }
            set { SetProperty(TYPE, value); }
        }

        /// <summary>
        /// ID Property
        /// </summary>
        public string Id
        {
            get { return GetProperty<string>(ID); }
            set { SetProperty(ID, value); }
        }

        /// <summary>
        /// Equality
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            var rhs = obj as Scope;
            if (rhs == null)
            {
                return false;
            }

            // Calls the typed overload, which compares the JSON strings.
            return Equals(rhs);
        }

        internal T GetProperty<T>(string key)
        {
            JToken val;
            if (JsonObject.TryGetValue(key, out val))
            {
                return val.Value<T>();
            }
            return default(T);
        }

        internal void SetProperty(string name, object value)
        {
            SetProperty(name, new JValue(value));
        }

        internal void SetProperty(string name, JToken value)
        {
            JsonObject[name] = value;
        }

        /// <summary>
        /// Overrides GetHashCode()
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Hashes the compact JSON text, so key order matters: {"a":1,"b":2} and {"b":2,"a":1}
            // differ here.
            return ToString().GetHashCode();
        }

        /// <summary>
        /// Equality
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(Scope other)
        {
            // Compares serialized text rather than JSON trees, so the same fields stored in a
            // different order count as unequal. Passing null throws.
            return ToString().Equals(other.ToString());
        }
    }
}
