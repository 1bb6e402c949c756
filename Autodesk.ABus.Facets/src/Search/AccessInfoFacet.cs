namespace Autodesk.ABus.Facets.Search
{
    using System.Collections.Generic;
    using System.Linq;

    using Autodesk.ABus.Infosets;

    using Newtonsoft.Json.Linq;

    /// <summary>
    ///     Specifies how the resource is accessed and provides the signature for users to call the resource.
    /// </summary>
    [Facet("acore.search.access-info")]
    public sealed class AccessInfoFacet: Facet, IAccessInfo
    {
        /// <summary>
        /// Each element of this array is a JSON string that holds a serialized AccessDef, not a
        /// nested object.
        /// </summary>
        private const string ACCESS_INFO = "accessInfo";
        private const string SECURITY_TYPE = "security-type";
        private const string AUTHORIZATION_SYSTEM = "authorization-system";

        /// <summary>
        /// Creates a new instance of the AccessInfoFacet class.
        /// </summary>
        /// <param name="about">The resource name which this facet is about/describes. Must be not be null.</param>
        /// <param name="from">The id of the service creating this facet instance. Must be not be null or empty.</param>
        /// <exception cref="FacetValidationException">The data in this facet is not valid.</exception>
        public AccessInfoFacet(ResourceName about, string from) : base("acore.search.access-info", about, from)
        {
            // Only the base fields are required, and none of the access data is.
            ValidateConstructionData();
        }

        /// <summary>
        /// Creates a new instance of the AccessInfoFacet using the data specified.
        /// </summary>
        /// <param name="jsonObject">The JSON data to create this AccessInfoFacet from. Note this argument cannot be null.</param>
        public AccessInfoFacet(JObject jsonObject) : base(jsonObject)
        {
        }

        /// <summary>
        ///     The AccessDef defining how the resource is accessed.
        /// </summary>
        public IEnumerable<AccessDef> AccessInfos
        {
            get
            {
                var accessDefArray = GetProperty<JArray>(ACCESS_INFO) ?? new JArray();

                // Each element is parsed lazily on every enumeration. An empty string element
                // yields null.
                return accessDefArray.Select(x => AccessDef.FromJson(x.Value<string>()));
            }
            set
            {
                var newDefs = new JArray();

                // Duplicates are removed by comparing JSON text before the set is stored. A null
                // sequence throws.
                var hashSet = new HashSet<AccessDef>(value);
                foreach (var def in hashSet)
                {
                    // Each definition is stored as a string, which matches how the getter parses
                    // it.
                    newDefs.Add(def.ToJson());
                }

                SetProperty(ACCESS_INFO, newDefs);
            }
        }

        /// <summary>
        ///     Indicates whether the resource is a public facing resource or a private resource, which should only be
        ///     accessible internally.
        /// </summary>
        public bool IsPublic
        {
            // The "security-type" key holds a boolean. An absent value reads as false, meaning not
            // public.
            get { return GetProperty<bool>(SECURITY_TYPE); }
            set { SetProperty(SECURITY_TYPE, value); }
        }

        /// <summary>
        ///     The authorization system used for access control.
        /// </summary>
        public string AuthorizationSystemType
        {
            get { return GetProperty<string>(AUTHORIZATION_SYSTEM); }
            set { SetProperty(AUTHORIZATION_SYSTEM, value); }
        }
    }
}
