namespace Autodesk.ABus.Facets.Base
{
    using System;

    using Autodesk.ABus.Infosets;

    using Newtonsoft.Json.Linq;

    /// <summary>
    ///     This is the base facet for all acore.file.* facets.
    /// </summary>
    public abstract class BaseFileFacet : Facet, IFileInfo
    {
        /// <summary>
        /// These keys are specific to file facets. The shared keys are defined on Facet.
        /// </summary>
        const string MIMETYPE = "mimeType";
        const string RELATIVE_PATH = "relativePath";
        const string SIZE_IN_BYTES = "sizeInBytes";
        const string EXT = "ext";

        /// <summary>
        ///     Creates a new instance of the BaseFacet class.
        /// </summary>
        protected BaseFileFacet(string facetName, ResourceName about, string from, string relativePath, string mimeType)
            : base(facetName, about, from)
        {
            // Only the mime type and relative path are set here. Size and extension stay absent
            // until they are assigned.
            MimeType = mimeType;
            RelativePath = relativePath;
        }

        /// <summary>
        ///     Creates a new instance of the BaseFacet.
        /// </summary>
        protected BaseFileFacet(JObject data) : base(data)
        {
        }

        /// <summary>
        ///     Mime type which can be sued to to identify the file.
        /// </summary>
        public string MimeType
        {
            get { return GetProperty<string>(MIMETYPE); }
            set { SetProperty(MIMETYPE, value); }
        }


        public string RelativePath
        {
            get { return GetProperty<string>(RELATIVE_PATH); }
            set { SetProperty(RELATIVE_PATH, value); }
        }

        /// <summary>
        ///     The file size in bytes.
        /// </summary>
        public Int32 SizeInBytes
        {
            // An absent size reads as 0, which is the same value an empty file would report.
            get { return GetProperty<Int32>(SIZE_IN_BYTES); }
            set { SetProperty(SIZE_IN_BYTES, value); }
        }

        /// <summary>
        ///     The file extension.
        /// </summary>
        public string Extension
        {
            get { return GetProperty<string>(EXT); }
            set { SetProperty(EXT, value); }
        }

        /// <summary>
        ///     Check the facet to ensure that it contains the required information.
        /// </summary>
        public override void ValidateConstructionData()
        {
            // The base checks run first, so a missing facet name is reported before a missing path
            // or mime type.
            base.ValidateConstructionData();

            // A path made only of whitespace counts as empty.
            if (string.IsNullOrWhiteSpace(RelativePath))
            {
                throw new FacetValidationException("'relative path' field is empty.");
            }

            if (string.IsNullOrWhiteSpace(MimeType))
            {
                throw new FacetValidationException("'mime type' field is empty.");
            }
        }
    }
}
