/*
 * Holds the key, secret, base URL and environment for one environment as plain settable
 * properties, which ClientCredentialFactory fills in.
 */
using System;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation
{
    public class ClientCredentials : IClientCredentials
    {
        public string ApiKey
        {
            get; set;
        }

        public string ApiSecret
        {
            get; set;
        }

        public Uri Url
        {
            get; set;
        }

        public GlueEnvironment Environment
        {
            get; set;
        }
    }
}
