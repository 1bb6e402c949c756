using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Wkrn
{
    /// <summary>
    /// Connections represent things like Database Connections,
    /// which are made up of service url, database name and authentication info.
    /// </summary>
    [FacetAttribute(FACET_PREFIX + "wkrn.service-connection")]
    public sealed class ServiceConnectionFacet : Facet
    {
        /// <summary>
        /// This spelling is the key on the wire; changing it stops existing records from being
        /// read.
        /// </summary>
        const string CONNECTION_INFO = "conectionInfo";

        /// <summary>
        /// Create
        /// </summary>
        public ServiceConnectionFacet(ResourceName about, string from)
            : base(
            FACET_PREFIX + "wkrn.service-connection",
            about,
            from)
        { }

        /// <summary>
        /// From
        /// </summary>
        /// <param name="data"></param>
        public ServiceConnectionFacet(JObject data) : base(data)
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
        /// Name
        /// </summary>
        public string Name
        {
            get { return GetProperty<string>("name"); }
            set { SetProperty("name", value); }
        }

        /// <summary>
        /// ConnectionInfo
        /// </summary>
        public IDictionary<string, object> ConnectionInfo
        {
            get
            {
                var info = GetProperty<JObject>(CONNECTION_INFO);
                // A missing key reads as an empty dictionary. ToDictionary comes from an extension
                // method not shown here.
                return info != null ? info.ToDictionary() : new Dictionary<string, object>();
            }
            set
            {
                // A null value makes JObject.FromObject throw. The values must be serializable by
                // Json.NET.
                var jToken = JObject.FromObject(value);
                SetProperty(CONNECTION_INFO, jToken);
            }
        }
    }
}
