namespace Autodesk.ABus.Facets.Base
{
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Base Class for acore.link.*
    /// </summary>
    public abstract class BaseRefFacet : Facet
    {
        /// <summary>
        /// Creates a new instance of the class with the given setting.
        /// </summary>
        /// <param name="facetName">The facet name.</param>
        /// <param name="about">The resource name which this facet is about/describes. Must be not be null.</param>
        /// <param name="from">The id of the service creating this facet instance. Must be not be null or empty.</param>
        /// <param name="reference">The name of the resource referenced by this facet. Must be not be null.</param>
        protected BaseRefFacet(string facetName, ResourceName about, string from, ResourceName reference) : base(facetName, about, from)
        {
            // The reference is stored as its string form under "ref".
            Reference = reference;
        }

        /// <summary>
        /// Creates a new instance of the class from the specified JSON data.
        /// </summary>
        /// <param name="data">The JSON object to create this instance from. Must not be null.</param>
        protected BaseRefFacet(JObject data) : base(data)
        {
        }

        /// <summary>
        /// Gets or sets the name of the referenced resource.
        /// </summary>
        public ResourceName Reference
        {
            get
            {
                var refString = GetProperty<string>(REF);
                // A missing or null "ref" key returns null rather than a parsed name.
                if (refString != null)
                    return ResourceName.FromString(refString);
                return null;
            }

            // A null value writes an explicit JSON null, which the getter reads back as null.
            set { SetProperty(REF, value == null ? null : value.ToString()); }
        }

        /// <summary>
        /// Gets or sets the url.
        /// </summary>
        public string Url
        {
            get { return GetProperty<string>(URL); }
            set { SetProperty(URL, value); }
        }

        /// <summary>
        /// Validates the facets construction data. Throws an exception if it finds an error.
        /// </summary>
        public override void ValidateConstructionData()
        {
            base.ValidateConstructionData();

            // The reference is the only required field added here. Url stays optional.
            if (Reference == null)
            {
                throw new FacetValidationException("'reference' field is null.");
            }
        }
    }
}
