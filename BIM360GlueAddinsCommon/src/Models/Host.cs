using System.Security.Cryptography;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Properties;

namespace BIM360GlueAddinsCommon.Models
{
    /// <summary>
    /// The GS Region where BIM360Glue hosts are located
    /// </summary>
    public class Host
    {
        /// <summary>
        /// Gets or sets the name of the host id.
        /// </summary>
        /// <value>The name of the host id.</value>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the build environment.
        /// </summary>
        /// <value>The build environment.</value>
        public GlueEnvironment GlueEnvironment { get; set; }
    }

}
