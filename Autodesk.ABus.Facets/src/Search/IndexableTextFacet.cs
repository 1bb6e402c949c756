using System;
using Autodesk.ABus.Facets.Base;
using Autodesk.ABus.Infosets;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Search
{
    /// <summary>
    ///     Indexable. Indicates that the core has media that IS parseable. The core provides the text.
    /// </summary>
    [FacetAttribute(Facet.FACET_PREFIX + "search.indexable-text")]
    public sealed class IndexableTextFacet : BaseFileFacet, IIndexableContentInfo
    {
        /// <summary>
        /// Create
        /// </summary>
        /// <param name="about"></param>
        /// <param name="from"></param>
        /// <param name="relativePath"></param>
        /// <param name="mimeType"></param>
        /// <param name="handling"></param>
        public IndexableTextFacet(
            ResourceName about,
            String from,
            String relativePath,
            String mimeType,
            ContentHandling handling)
            : base(Facet.FACET_PREFIX + "search.indexable-text", about, from, relativePath, mimeType)
        {
            // Validation runs before the handling is stored, so it checks only what the base
            // constructor has set from the arguments.
            ValidateConstructionData();
            ContentHandling = handling;
        }
        /// <summary>
        /// From
        /// </summary>
        /// <param name="data"></param>
        public IndexableTextFacet(JObject data) : base(data) { }

        /// <summary>
        ///     HowToIndex
        ///     ContentHandling value for SET (or JSONized JObject)
        /// </summary>
        public ContentHandling ContentHandling
        {
            get
            {
                ContentHandling result;
                // A missing, null or unrecognised stored name reads back as ContentHandling.None,
                // never as an error. The setter stores the enum name, not its number.
                return Enum.TryParse(GetProperty<string>("indexableContentHandling"), out result)
                    ? result
                    : ContentHandling.None;
            }
            set { SetProperty("indexableContentHandling", value.ToString()); }
        }
    }
}
