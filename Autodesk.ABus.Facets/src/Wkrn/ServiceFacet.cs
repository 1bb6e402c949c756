/*
 * Describes a worker service: the creating constructor sets the subject to a wildcard resource of
 * the service type in the worker namespace. Name, service, version and the connection list are
 * kept as entries in the facet's JSON, and connections are converted between resource names and
 * strings on each access.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Wkrn
{
    /// <summary>
    /// Service Encapsulation with names for connections
    /// </summary>
    [FacetAttribute(FACET_PREFIX + "wkrn.service")]
    public sealed class ServiceFacet : Facet
    {
        const string CONNECTIONS = "connections";

        /// <summary>
        /// Create
        /// </summary>
        public ServiceFacet(string from)
            : base(
            FACET_PREFIX + "wkrn.service",
            new ResourceName(Core.WORKER_NAMESPACE, Core.TYPE_SERVICE, "*"),
            from)
        { }

        /// <summary>
        /// From
        /// </summary>
        /// <param name="data"></param>
        public ServiceFacet(JObject data) : base(data)
        { }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return GetProperty<string>("name"); }
            set { SetProperty("name", value); }
        }

        /// <summary>
        /// Connections
        /// </summary>
        public List<ResourceName> Connections
        {
            get
            {
                // A missing "connections" entry yields an empty list rather than null.
                var connArray = GetProperty<JArray>(CONNECTIONS) ?? new JArray();
                // A new list is built on each read, so adding to the returned list leaves the
                // facet unchanged; assign the property to store changes.
                return connArray.Select(x => ResourceName.FromString(x.Value<string>())).ToList();
            }
            set
            {
                var array = new JArray();
                foreach (var val in value)
                {
                    // Each ResourceName is stored as its ToString form, which the getter reads
                    // back through ResourceName.FromString.
                    array.Add(val.ToString());
                }
                // Replaces the whole array, so the assigned list becomes the complete set of
                // connections.
                SetProperty(CONNECTIONS, array);
            }
        }

        /// <summary>
        /// Service Get/Set
        /// </summary>
        public string Service
        {
            get { return GetProperty<string>("service"); }
            set { SetProperty("service", value); }
        }

        /// <summary>
        /// Version Get/Set
        /// </summary>
        public string Version
        {
            get { return GetProperty<string>("version"); }
            set { SetProperty("version", value); }
        }
    }
}
