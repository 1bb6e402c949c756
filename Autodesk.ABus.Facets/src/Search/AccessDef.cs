namespace Autodesk.ABus.Facets.Search
{
    using System;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    ///     The definition of an AccessInfoFacet
    /// </summary>
    public class AccessDef:IEquatable<AccessDef>
    {
        /// <summary>
        /// These keys are also the ones FromJson reads, so renaming one breaks parsing of stored
        /// definitions.
        /// </summary>
        private const string ID_PROPERTY = "id";
        private const string TYPE_PROPERTY = "type";
        private const string ID_PROVIDER_PROPERTY = "idProvider";
        private const string ACCESS_PROVIDER_PROPERTY = "accessProvider";

        /// <summary>
        /// The underlying data object
        /// </summary>
        private readonly JObject jsonObject = new JObject();

        /// <summary>
        /// Constructor to create a new instance of the AccessDef.
        /// </summary>
        public AccessDef() { }

        /// <summary>
        /// Constructor to create a new instance of the AccessDef.
        /// </summary>
        /// <param name="accessProvider">the service id whose access signature you are providing.</param>
        /// <param name="idProvider">The ID of the service that provides authentication.</param>
        /// <param name="type">The type of access, i.e. GROUP, USER.</param>
        /// <param name="id">The ID of the group or use that is being given access.</param>
        public AccessDef(string accessProvider, string idProvider, string type, string id)
        {
            // Assignment order fixes the key order in the JSON. Equality and hashing compare the
            // serialized text, so order matters.
            AccessProvider = accessProvider;
            IdProvider = idProvider;
            Type = type;
            Id = id;
        }

        /// <summary>
        ///     The ID of the group or use that is being given access.
        /// </summary>
        public string Id
        {
            get { return jsonObject[ID_PROPERTY].Value<string>(); }
            // A string converts implicitly to a JToken, and null becomes a JSON null value.
            set { jsonObject[ID_PROPERTY] = value; }
        }

        /// <summary>
        ///     The type of access, i.e. GROUP, USER
        /// </summary>
        public string Type
        {
            get { return jsonObject[TYPE_PROPERTY].Value<string>(); }
            set { jsonObject[TYPE_PROPERTY] = value; }
        }

        /// <summary>
        ///     The ID of the service that provides authentication, such as the AccessAuthService.
        /// </summary>
        public string IdProvider
        {
            get { return jsonObject[ID_PROVIDER_PROPERTY].Value<string>(); }
            set { jsonObject[ID_PROVIDER_PROPERTY] = value; }
        }

        /// <summary>
        ///     The ID of the service whose access signature you are providing.
        /// </summary>
        public string AccessProvider
        {
            get { return jsonObject[ACCESS_PROVIDER_PROPERTY].Value<string>(); }
            set { jsonObject[ACCESS_PROVIDER_PROPERTY] = value; }
        }

        /// <summary>
        /// Creates a JSON representation of this facet
        /// </summary>
        /// <returns>A JSON representation of this facet</returns>
        public string ToJson()
        {
            // Equality and hash codes are computed from this compact text.
            return jsonObject.ToString(Formatting.None);
        }

        /// <summary>
        /// Creates a new instance of the AccessDef class from the specified JSON string representation.
        /// </summary>
        /// <param name="accessDefAsJson">The JSON string to create a new AccessDef object with. Can be null or empty but with null or empty strings no work will be done.</param>
        /// <returns>The new AccessDef object created from the JSON string representation.</returns>
        /// <exception cref="AccessDefParsingException">The supplied JSON object was invalid.</exception>
        public static AccessDef FromJson(string accessDefAsJson)
        {
            // Null or empty input returns null instead of throwing.
            if (string.IsNullOrEmpty(accessDefAsJson))
                return null;

            JObject o;

            try
            {
                o = JObject.Parse(accessDefAsJson);
            }
            catch (JsonReaderException jre)
            {
                // Only malformed JSON is wrapped. A valid non-object payload such as an array
                // fails outside this catch.
                throw new AccessDefParsingException("Failed to parse the JSON string to the AccessDef object.", jre);
            }

            // Missing keys become null rather than failing.
            var id = o.Value<string>(ID_PROPERTY);
            var type = o.Value<string>(TYPE_PROPERTY);
            var idProvider = o.Value<string>(ID_PROVIDER_PROPERTY);
            var accessProvider = o.Value<string>(ACCESS_PROVIDER_PROPERTY);

            // Rebuilding through the constructor puts the keys in a fixed order, whatever order
            // the input used. As a result, {"type":"USER","id":"1",...} and
            // {"id":"1","type":"USER",...} compare equal after parsing.
            return new AccessDef(accessProvider, idProvider, type, id);
        }

        /// <summary>
        /// This override simply calls <see cref="ToJson"/>.
        /// </summary>
        /// <returns>The JSON representation of this object as a string.</returns>
        public override string ToString()
        {
            return ToJson();
        }

        /// <summary>
        /// This override calls the strongly typed method <see cref="Equals(Autodesk.ABus.Facets.Search.AccessDef)"/> if the object passed in is a AccessDef object and returns the value from that method else returns false.
        /// </summary>
        /// <param name="obj">The object to compare to.</param>
        /// <returns>True the two objects are equal or false otherwise.</returns>
        public override bool Equals(object obj)
        {
            var other = obj as AccessDef;

            return other != null && Equals(other);
        }

        /// <summary>
        /// Simply calls the <see cref="string.GetHashCode()"/> method on the JSON representation of this object.
        /// </summary>
        /// <returns>The hashcode for this object.</returns>
        public override int GetHashCode()
        {
            // The hash is derived from the same text as Equals, which keeps the two consistent.
            return ToJson().GetHashCode();
        }

        /// <summary>
        /// Simply calls the <see cref="string.Equals(object)"/> method on the JSON representation of the two objects.
        /// </summary>
        /// <param name="other">The object to compare to.</param>
        /// <returns>True the two objects are equal or false otherwise.</returns>
        public bool Equals(AccessDef other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // The comparison is ordinal and case-sensitive, so "user" and "USER" are not equal.
            return ToJson().Equals(other.ToJson());
        }

    }
}
