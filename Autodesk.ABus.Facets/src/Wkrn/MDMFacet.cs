/*
 * Describes an MDM-service worker entry: the creating constructor fixes the subject to a wildcard
 * resource in the worker namespace whose type is the service type plus ".mdm". Service and Root
 * are string entries in the facet's JSON.
 */
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Wkrn
{
    /// <summary>
    /// MDM Facet
    /// </summary>
    [FacetAttribute(FACET_PREFIX + "wkrn.MDM-service")]
    public sealed class MDMFacet : Facet
    {
        /// <summary>
        /// Create
        /// </summary>
        public MDMFacet(string from)
            : base(
            FACET_PREFIX + "wkrn.MDM-service",
            new ResourceName(Core.WORKER_NAMESPACE, Core.TYPE_SERVICE + ".mdm", "*"),
            from)
        { }

        /// <summary>
        /// From
        /// </summary>
        /// <param name="data"></param>
        public MDMFacet(JObject data) : base(data)
        { }

        /// <summary>
        /// Service
        /// </summary>
        public string Service
        {
            get { return GetProperty<string>("service"); }
            set { SetProperty("service", value); }
        }

        /// <summary>
        /// Root
        /// </summary>
        public string Root
        {
            // Stored under the key held in the inherited ROOT constant rather than a literal like
            // "service".
            get { return GetProperty<string>(ROOT); }
            set { SetProperty(ROOT, value); }
        }
    }
}
