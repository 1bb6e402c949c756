using Autodesk.ABus.Facets.Base;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Core
{
    /// <summary>
    ///     Thumbnail
    /// </summary>
    [FacetAttribute(FACET_PREFIX + "thumbnail")]
    public sealed class ThumbnailFacet : BaseMediaFacet
    {
        /// <summary>
        ///     Creates a new Thumbnail Facet instance.
        /// </summary>
        /// <param name="about"></param>
        /// <param name="from"></param>
        /// <param name="relativePath"></param>
        /// <param name="mimeType">
        ///     This is the official IANA mime-type (http://www.iana.org/assignments/media-types/index.html)
        /// </param>
        public ThumbnailFacet(
            ResourceName about,
            string from,
            string relativePath,
            string mimeType)
            : base(FACET_PREFIX + "thumbnail", about, from, relativePath, mimeType)
        {
        }

        /// <summary>
        /// From (Deserialize)
        /// </summary>
        /// <param name="data"></param>
        public ThumbnailFacet(JObject data) : base(data)
        { }
    }
}
