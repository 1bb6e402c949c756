namespace Autodesk.ABus.Facets.Base
{
    using Autodesk.ABus.Infosets;

    using Newtonsoft.Json.Linq;

    /// <summary>
    ///     Base class for all acore.file.*.media facets.
    /// </summary>
    public abstract class BaseMediaFacet : BaseFileFacet, IMedieaInfo
    {
        /// <summary>
        /// Both dimensions are optional and are never checked by validation.
        /// </summary>
        const string HEIGHT = "height";
        const string WIDTH = "width";

        /// <summary>
        ///     Constructor.
        /// </summary>
        protected BaseMediaFacet(string facetName, ResourceName about, string from, string relativePath, string mimeType)
            : base(facetName, about, from, relativePath, mimeType)
        {
        }

        /// <summary>
        ///     Creates a new instance of this class.
        /// </summary>
        protected BaseMediaFacet(JObject data) : base(data)
        {
        }

        /// <summary>
        /// The height of the file in pixels.
        /// </summary>
        public int Height
        {
            // An absent height reads as 0.
            get { return GetProperty<int>(HEIGHT); }
            set { SetProperty(HEIGHT, value); }
        }

        /// <summary>
        /// The width of the file in pixels.
        /// </summary>
        public int Width
        {
            // An absent width reads as 0.
            get { return GetProperty<int>(WIDTH); }
            set { SetProperty(WIDTH, value); }
        }
    }
}
