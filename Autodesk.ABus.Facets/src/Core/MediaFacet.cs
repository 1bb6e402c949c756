using Autodesk.ABus.Facets.Base;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Core
{
    /// <summary>
    ///     Media is a representation of a media file of any format
    /// </summary>
    [FacetAttribute(Facet.FACET_PREFIX + "media")]
    public sealed class MediaFacet : BaseMediaFacet
    {
        /// <summary>
        /// Create
        /// </summary>
        /// <param name="about"></param>
        /// <param name="from"></param>
        /// <param name="relativePath"></param>
        /// <param name="mimeType">
        ///     This is the official IANA mime-type (http://www.iana.org/assignments/media-types/index.html)
        ///     IndexableText|media types
        /// </param>
        public MediaFacet(
            ResourceName about,
            string from,
            string relativePath,
            string mimeType)
            : base(Facet.FACET_PREFIX + "media", about, from, relativePath, mimeType)
        {
            // Runs after the base constructor has stored the arguments, so validation sees the
            // fields they set. The JSON constructor skips this step.
            ValidateConstructionData();
        }

        /// <summary>
        /// From
        /// </summary>
        /// <param name="data"></param>
        public MediaFacet(JObject data) : base(data)
        {
        }
    }
}
