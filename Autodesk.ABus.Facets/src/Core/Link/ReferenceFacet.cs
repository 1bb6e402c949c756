namespace Autodesk.ABus.Facets.Core.Link
{
    using Autodesk.ABus.Facets.Base;

    using Newtonsoft.Json.Linq;

    /// <summary>
    ///     Defines an acore.link.reference facet.
    /// </summary>
    [Facet("acore.link.reference")]
    public sealed class ReferenceFacet : BaseRefFacet
    {
        /// <summary>
        ///     Creates a new instance of the class with the given setting.
        /// </summary>
        /// <param name="about">The resource name which this facet is about/describes. Must be not be null.</param>
        /// <param name="from">The id of the service creating this facet instance. Must be not be null or empty.</param>
        /// <param name="reference">The name of the resource referenced by this facet. Must be not be null.</param>
        public ReferenceFacet(ResourceName about, string from, ResourceName reference) : base("acore.link.reference", about, from, reference)
        {
            // A null reference makes this throw. The JSON constructor performs no check.
            ValidateConstructionData();
        }

        /// <summary>
        ///     Creates a new instance of the class from the specified JSON data.
        /// </summary>
        /// <param name="data">The JSON object to create this instance from. Must not be null.</param>
        public ReferenceFacet(JObject data) : base(data)
        {
        }
    }
}
