using System;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework
{
    /// <summary>
    /// Defines the operations available on Glue client credentials
    /// </summary>
    public interface IClientCredentials
    {
        /// <summary>
        /// BIM360 client developer key
        /// </summary>
        string ApiKey { get; }

        /// <summary>
        /// BIM360 client shared secret
        /// </summary>
        string ApiSecret { get; }

        /// <summary>
        /// The URL of the B360 environment these credentials are limited to
        /// </summary>
        Uri Url { get; }

        /// <summary>
        /// BIM360 environment (e.g. desktop, development, production) for which these credentials are valid
        /// </summary>
        GlueEnvironment Environment { get; }                
    }
}
