using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets
{
    /// <summary>
    /// A facet whose name is not registered with the FacetFactory; its JSON is kept as it is.
    /// </summary>
    public sealed class UnknownFacet : Facet
    {
        public UnknownFacet(JObject data) : base(data)
        {
        }
    }
}
