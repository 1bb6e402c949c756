using Autodesk.ABus.Infosets;

using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Core
{
    using System;

    /// <summary>
    ///     Represents the version number and previous/next version ids if available.
    /// </summary>
    [Facet("acore.version")]
    public sealed class VersionFacet : Facet, IVersionInfo
    {

        /// <summary>
        ///     is Latest version ?
        /// </summary>
        public const string IS_LATEST = "isLatest";

        /// <summary>
        ///     the  latest version of one version family
        /// </summary>
        public const string LATEST = "latest";

        /// <summary>
        ///     The alias for the latest version
        /// </summary>
        public const string LATEST_ALIAS = "latest_alias";

        /// <summary>
        /// Creates a new instance of the VersionFacet class with the specified settings.
        /// </summary>
        /// <param name="about">The resource name which this facet is about/describes. Must be not be null.</param>
        /// <param name="from">The service creating this facet.</param>
        /// <param name="version">The version id for this resource.</param>
        public VersionFacet(ResourceName about, string from, string version) : base("acore.version", about, from)
        {
            // IsLatest is set while Next is still unset, so its setter cannot throw here.
            IsLatest = true;
            Version = version;
            ValidateConstructionData();
        }

        /// <summary>
        /// Creates a new instance of the VersionFacet by constructing this object from a JSON data.
        /// </summary>
        /// <param name="data">The JSON data that this version facet is being constructed from. Note this argument cannot be null.</param>
        public VersionFacet(JObject data) : base(data)
        {
        }

        /// <summary>
        ///     Version id for this resource.
        /// </summary>
        public string Version
        {
            // "version" is a literal key rather than a shared constant.
            get { return GetProperty<string>("version"); }
            set { SetProperty("version", value); }
        }

        /// <summary>
        ///     If this is the latest version of the resource
        /// </summary>
        public bool IsLatest
        {
            // An absent flag reads as false, not latest.
            get { return GetProperty<bool>(IS_LATEST); }
            set
            {
                // Setting true is refused once Next is non-empty, so a facet cannot be both latest
                // and have a next version. Setting false is always allowed.
                if (value && !string.IsNullOrWhiteSpace(Next))
                {
                    throw new ArgumentException(
                        "The next version is already set to non-null so this can not be the latest version." +
                        "Please set EITHER the next version OR the IsLatest flag, but not both.");
                }

                SetProperty(IS_LATEST, value);
            }
        }

        /// <summary>
        ///     The version-less path to this resource.
        /// </summary>
        public string LatestAlias
        {
            get { return GetProperty<string>(LATEST_ALIAS); }
            set { SetProperty(LATEST_ALIAS, value); }
        }

        /// <summary>
        ///     Version id of the latest version of this resource. For latest versions this shares the same value with Version
        /// </summary>
        public string Latest
        {
            get { return GetProperty<string>(LATEST); }
            set { SetProperty(LATEST, value); }
        }

        /// <summary>
        ///     The previous version id for of this resource.
        /// </summary>
        public string Previous
        {
            get { return GetProperty<string>("previous"); }
            set { SetProperty("previous", value); }
        }

        /// <summary>
        ///     The next version id for of this resource.
        /// </summary>
        public string Next
        {
            get { return GetProperty<string>("next"); }
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    throw new ArgumentException("Next version cannot be empty.");
                }

                // Next is stored before IsLatest is cleared. Clearing to false never throws, so
                // both writes always happen.
                SetProperty("next", value);
                IsLatest = false;
            }
        }

        /// <summary>
        ///     Check the facet to ensure that it contains the required information.
        /// </summary>
        /// <exception cref="FacetValidationException">The data in this facet instance is not valid</exception>
        public override void ValidateConstructionData()
        {
            base.ValidateConstructionData();

            // Only the version is required. IsLatest, Latest and the links are optional.
            if (string.IsNullOrWhiteSpace(Version))
            {
                throw new FacetValidationException("Version is empty.");
            }
        }
    }
}
