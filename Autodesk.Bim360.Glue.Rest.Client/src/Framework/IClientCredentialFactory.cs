using Autodesk.Bim360.Glue.Rest.Client;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework
{
    /// <summary>
    /// Defines the operations available on the Glue client credential factory
    /// </summary>
    public interface IClientCredentialFactory
    {
        /// <summary>
        /// Create a set of credentials for a given glue environment
        /// </summary>
        /// <param name="glueEnvironment">Environment enumeration for desired glue environment (e.g. Development, Staging, Production)</param>
        /// <returns>Credentials</returns>
        IClientCredentials CreateCredentials(GlueEnvironment glueEnvironment);
    }
}
