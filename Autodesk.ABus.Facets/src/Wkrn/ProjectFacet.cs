using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Wkrn
{
    /// <summary>
    /// ProjectFacet
    /// </summary>
    [FacetAttribute(FACET_PREFIX + "wkrn.project")]
    public sealed class ProjectFacet : Facet
    {
        /// <summary>
        /// Create
        /// </summary>
        public ProjectFacet(ResourceName about, string from)
            : base(FACET_PREFIX + "wkrn.project",
                about,
                from) { }

        /// <summary>
        /// From
        /// </summary>
        /// <param name="data"></param>
        public ProjectFacet(JObject data) : base(data)
        { }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get { return GetProperty<string>("name"); } set { SetProperty("name", value); } }
    }
}
