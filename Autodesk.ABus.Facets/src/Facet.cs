using System;
using Autodesk.ABus.Infosets;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets
{
    /// <summary>
    /// Abstract class representing a facet.
    /// </summary>
    public abstract class Facet
    {
        /// <summary>
        /// Prefix of the names of all core facets.
        /// </summary>
        public const string FACET_PREFIX = "acore.";

        /// <summary>
        /// Field holding the resource name that this facet is about/describes. This is required.
        /// </summary>
        public const string ABOUT = "about";

        /// <summary>
        /// Field holding the id of the service creating this facet. This is required.
        /// </summary>
        public const string FROM = "from";

        /// <summary>
        /// Field holding the name of this facet. This is required.
        /// </summary>
        public const string FACET = "facet";

        /// <summary>
        /// Field holding the id of this facet. This field is optional and can be set for special usecases.
        /// </summary>
        public const string ID = "id";

        /// <summary>
        /// Resource email
        /// </summary>
        protected const string EMAIL = "email";

        /// <summary>
        /// Resource autodesk id
        /// </summary>
        protected const string AUTODESK_ID = "autodeskId";

        /// <summary>
        /// Service tags
        /// </summary>
        protected const string TAGS = "tags";

        /// <summary>
        /// The current state
        /// </summary>
        protected const string STATE = "state";

        /// <summary>
        /// Job completed in percentage
        /// </summary>
        protected const string PROGRESS = "progress";

        /// <summary>
        /// Status message
        /// </summary>
        protected const string MESSAGE = "message";

        /// <summary>
        /// Link to reference.
        /// </summary>
        protected const string REF = "ref";

        /// <summary>
        /// Link to url.
        /// </summary>
        protected const string URL = "url";

        /// <summary>
        /// Attribute root.
        /// </summary>
        protected const string ROOT = "root";

        /// <summary>
        /// Creates a new instance of the abstract class facet. This constructor is called as the base class constructor from all subclasses  during instantiation.
        /// </summary>
        /// <param name="facetName">The name of this facet. Must be not be null or empty.</param>
        /// <param name="about">The resource name which this facet is about. Must be not be null.</param>
        /// <param name="from">The id of the service creating this facet instance. Must be not be null or empty.</param>
        protected Facet(string facetName, ResourceName about, string from)
        {
            // This object must exist before the property setters below run, because each setter
            // writes into it.
            JsonObject = new JObject();
            FacetName = facetName;
            About = about;
            From = from;
        }

        /// <summary>
        /// This constructor is called as base class constructor from the constructors of all sub classes  during instantiation.
        /// </summary>
        /// <param name="data">The data to use to construct a new instance of this facet. This can be either empty JObject or a copy of some data.</param>
        protected Facet(JObject data)
        {
            //Create a copy of the data in case the user does something weird and tries to add
            // more data after they create this object.
            JsonObject = (JObject)data.DeepClone();
        }

        /// <summary>
        /// JSON data contained within this Facet.
        /// </summary>
        internal JObject JsonObject { get; private set; }

        /// <summary>
        /// Gets or sets the name of the resource which this facet is about/describes.
        /// </summary>
        /// <remarks>This must be not be null.</remarks>
        public ResourceName About
        {
            get
            {
                // The resource name is stored as a string and parsed again on every read, so each
                // call returns a new ResourceName.
                var aboutString = GetProperty<string>(ABOUT);
                if (aboutString != null)
                    return ResourceName.FromString(aboutString);
                return null;
            }
            private set
            {
                if (value == null)
                {
                    // A null value is written as an explicit JSON null, and the key is kept.
                    // Reading it back still returns null.
                    SetProperty(ABOUT, null);
                }
                else
                {
                    SetProperty(ABOUT, value.ToString());
                }
            }
        }

        /// <summary>
        /// Gets or sets the service id that is creating this facet. 
        /// </summary>
        /// <remarks>The service id must be not be null or empty.</remarks>
        public string From
        {
            get { return GetProperty<string>(FROM); }
            private set { SetProperty(FROM, value); }
        }

        /// <summary>
        /// Gets or sets the facet name.
        /// </summary>
        /// <remarks>The facet name must be not be null or empty.</remarks>
        public string FacetName
        {
            get { return GetProperty<string>(FACET); }
            private set { SetProperty(FACET, value); }
        }

        /// <summary>
        /// Gets or sets the facet id. This is optional.
        /// </summary>
        public string Id
        {
            get { return GetProperty<string>(ID); }
            set { SetProperty(ID, value); }
        }

        /// <summary>
        /// Creates a JSON representation of this facet.
        /// </summary>
        /// <returns>A JSON representation of this facet.s</returns>
        public string ToJson()
        {
            // Formatting.None gives compact single-line JSON with no indentation.
            return JsonObject.ToString(Formatting.None);
        }

        /// <summary>
        /// Returns the property value for the specified property.
        /// </summary>
        /// <param name="key">The key to use to lookup within the JSON object.</param>
        /// <typeparam name="T">The type of the value.  Must be convertible from JToken.</typeparam>
        /// <returns>The value of the property within the JSON object if it exists or default(T) where T is the type value set on this method,otherwise.</returns>
        public T GetProperty<T>(string key)
        {
            JToken value;
            // A missing key returns default(T): null for strings, 0 for int and false for bool.
            // Callers cannot tell an absent value from a stored 0 or false.
            if (JsonObject.TryGetValue(key, out value))
            {
                // The token is converted to T. A stored value that cannot be converted throws
                // instead of returning default.
                return value.Value<T>();
            }

            return default(T);
        }

        /// <summary>
        /// Sets the property value.
        /// This method is simply a wrapper around the SetProperty(string key, JToken value) method
        /// </summary>
        /// <param name="name">The key to use to lookup within the JSON object.</param>
        /// <param name="value">The new value of the property.</param>
        public void SetProperty(string name, object value)
        {
            // Tokens such as JArray are stored unchanged. Any other value is wrapped in a JValue,
            // and null becomes a JSON null.
            var jValue = value as JToken ?? new JValue(value);

            SetProperty(name, jValue);
        }

        /// <summary>
        /// Sets the property value.
        /// </summary>
        /// <param name="name">The key to use to lookup within the JSON object.</param>
        /// <param name="value">The new value of the property.</param>
        internal void SetProperty(string name, JToken value)
        {
            // Assigning through the indexer replaces any existing value for the key.
            JsonObject[name] = value;
        }

        /// <summary>
        /// This method validates this facet to ensure that all required data is filled in.
        /// The validation of the fields must be defined in the subclasses overriding this method.
        /// </summary>
        /// <remarks>This methods can/must be overridden by subclasses to ensure that all require data for a facet are filled by the specific facet classes.</remarks>
        /// <exception cref="FacetValidationException">The facet is invalid.</exception>
        public virtual void ValidateConstructionData()
        {
            // The checks run in order: name, then about, then from. Only the first failure is
            // reported.
            if (string.IsNullOrWhiteSpace(FacetName))
            {
                throw new FacetValidationException("facet name is empty.");
            }
            if (About == null)
            {
                throw new FacetValidationException("'about' filed is null.");
            }
            if (string.IsNullOrWhiteSpace(From))
            {
                throw new FacetValidationException("'from' field is empty.");
            }
        }
    }
}
