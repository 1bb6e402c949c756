namespace Autodesk.ABus.Facets.Core.Link
{
    using Autodesk.ABus.Facets.Base;

    using Newtonsoft.Json.Linq;

    /// <summary>
    ///     Defines an acore.link.dc facet.
    /// </summary>
    [Facet("acore.link.dc")]
    public sealed class DcFacet : BaseRefFacet
    {
        /// <summary>
        ///     Creates a new instance of the class with the given setting.
        /// </summary>
        /// <param name="about">The resource name which this facet is about/describes. Must be not be null.</param>
        /// <param name="from">The id of the service creating this facet instance. Must be not be null or empty.</param>
        /// <param name="reference">The name of the resource referenced by this facet. Must be not be null.</param>
        public DcFacet(ResourceName about, string from, ResourceName reference) : base("acore.link.dc", about, from, reference)
        {
            // This runs after the base constructor has stored the reference, so a null reference
            // throws here. Instances built from JSON are never validated.
            ValidateConstructionData();
        }

        /// <summary>
        ///     Creates a new instance of the class from the specified JSON data.
        /// </summary>
        /// <param name="data">The JSON object to create this instance from. Must not be null.</param>
        public DcFacet(JObject data) : base(data)
        {
        }
    }
}
