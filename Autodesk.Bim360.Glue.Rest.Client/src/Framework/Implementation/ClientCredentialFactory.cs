/*
 * Builds the credential set for a chosen environment. The switch fills in an API key, secret and
 * base URL for each environment, then stamps the environment on the result. Key and secret strings
 * pass through DecodeArray, which turns ASCII bytes back into text. Local, Development and
 * LocalExpress share one key pair, and a nested switch picks only their URL.
 */
using System;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation
{
    public class ClientCredentialFactory : IClientCredentialFactory
    {
        public IClientCredentials CreateCredentials(GlueEnvironment glueEnvironment)
        {
            var clientCredentials = new ClientCredentials();
            // Any value not listed below, such as an integer cast to the enum outside its members,
            // reaches the default branch and throws InvalidOperationException rather than
            // returning half-filled credentials.
            switch (glueEnvironment)
            {
                case GlueEnvironment.Local:
                case GlueEnvironment.Development:
                case GlueEnvironment.LocalExpress:
                    // Encoding to ASCII and decoding again gives back the same text for plain
                    // ASCII input, while any other character comes back as '?'.
                    clientCredentials.ApiKey = DecodeArray(System.Text.Encoding.ASCII.GetBytes("<DEVELOPMENT_API_KEY>"));
                    clientCredentials.ApiSecret = DecodeArray(System.Text.Encoding.ASCII.GetBytes("<DEVELOPMENT_API_SECRET>"));

                    // This inner switch covers exactly the three outer cases that lead here, so
                    // each of them gets a URL.
                    switch (glueEnvironment)
                    {
                        case GlueEnvironment.Local:
                            clientCredentials.Url = new Uri("http://localhost/api");
                            break;
                        case GlueEnvironment.LocalExpress:
                            clientCredentials.Url = new Uri("http://localhost:62763/");
                            break;
                        case GlueEnvironment.Development:
                            clientCredentials.Url = new Uri("https://dev.service.example/api");
                            break;
                    }

                    break;
                case GlueEnvironment.DevelopmentMain:
                    clientCredentials.ApiKey = DecodeArray(System.Text.Encoding.ASCII.GetBytes("<DEVELOPMENT_MAIN_API_KEY>"));
                    clientCredentials.ApiSecret = DecodeArray(System.Text.Encoding.ASCII.GetBytes("<DEVELOPMENT_MAIN_API_SECRET>"));
                    clientCredentials.Url = new Uri("https://main-dev.service.example/api");
                    break;
                case GlueEnvironment.Staging:
                    // Staging
                    clientCredentials.ApiKey = DecodeArray(System.Text.Encoding.ASCII.GetBytes("<STAGING_API_KEY>"));
                    clientCredentials.ApiSecret = DecodeArray(System.Text.Encoding.ASCII.GetBytes("<STAGING_API_SECRET>"));
                    clientCredentials.Url = new Uri("https://staging.service.example/api");
                    break;
                case GlueEnvironment.Production:
                    // Production
                    clientCredentials.ApiKey = DecodeArray(System.Text.Encoding.ASCII.GetBytes("<PRODUCTION_API_KEY>"));
                    clientCredentials.ApiSecret = DecodeArray(System.Text.Encoding.ASCII.GetBytes("<PRODUCTION_API_SECRET>"));
                    clientCredentials.Url = new Uri("https://service.example/api");
                    break;
                // Emea reuses the Production key and secret; only the base URL differs.
                case GlueEnvironment.Emea:
                    clientCredentials.ApiKey = DecodeArray(System.Text.Encoding.ASCII.GetBytes("<PRODUCTION_API_KEY>"));
                    clientCredentials.ApiSecret = DecodeArray(System.Text.Encoding.ASCII.GetBytes("<PRODUCTION_API_SECRET>"));
                    clientCredentials.Url = new Uri("https://eu.service.example/api");
                    break;
                default:
                    throw new InvalidOperationException(Properties.Resources.ERROR_INTERNAL_ERROR);
            }

            // Environment records the stage these credentials were created for.
            clientCredentials.Environment = glueEnvironment;
            return clientCredentials;
        }
        
        /// <summary>
        /// Converts bytes to text with ASCII decoding, where bytes above 127 become '?' under the
        /// default decoder fallback. Any exception, for example from a null array, yields an empty
        /// string instead of propagating, so callers see a blank key rather than a failure.
        /// </summary>
        public string DecodeArray(byte[] aArray)
        {
            try
            {
                return System.Text.Encoding.ASCII.GetString(aArray);
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
