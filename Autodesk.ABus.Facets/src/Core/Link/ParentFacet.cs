/*
 * Defines the "acore.link.parent" facet, a BaseRefFacet that carries one reference resource name
 * alongside the about and from values.
 */
using Autodesk.ABus.Facets.Base;

namespace Autodesk.ABus.Facets.Core.Link
{
    /// <summary>
    /// Facjeta za povezavo starša
    /// </summary>
    [FacetAttribute("acore.link.parent")]
    public sealed class ParentFacet : BaseRefFacet
    {
        #region Construcors
        public ParentFacet(ResourceName about, string from,
            ResourceName reference) :
            base("acore.link.parent", about, from, reference)
        {
            // Only this constructor makes a validation call; the JSON constructor makes none of
            // its own.
            ValidateConstructionData();
        }

        public ParentFacet(Newtonsoft.Json.Linq.JObject jsonObject) :
            base(jsonObject)
        { }
        #endregion



    }
}
