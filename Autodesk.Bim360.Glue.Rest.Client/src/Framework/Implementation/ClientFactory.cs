/*
 * Assembles ready-to-use clients. Credentials are created first for the requested environment, and
 * their URL selects the HTTP client manager. That manager is passed, together with the credentials
 * and the shared collaborators, into a new GlueClient. The debug variant builds the same
 * GlueClient and wraps it in a GlueDebugClient that also gets the response deserializer.
 * Collaborators are injected once through the constructor and reused by every client created.
 */
using Autodesk.Bim360.Glue.Rest.Client.Implementation;
using Autodesk.Bim360.Http;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation
{
    public class ClientFactory
    {
        private readonly IClientCredentialFactory glueClientCredentialFactory;
        private readonly IClientMessageBuilderFactory clientMessageBuilderFactory;
        private readonly IHttpResponseErrorHandler httpResponseErrorHandler;
        private readonly IResponseDeserializer responseDeserializer;
        private readonly HttpClientManagerFactory httpClientManagerFactory;

        public ClientFactory(
            IClientCredentialFactory glueClientCredentialFactory,
            IClientMessageBuilderFactory clientMessageBuilderFactory,
            IHttpResponseErrorHandler httpResponseErrorHandler,
            IResponseDeserializer responseDeserializer,
            HttpClientManagerFactory httpClientManagerFactory)
        {
            this.glueClientCredentialFactory = glueClientCredentialFactory;
            this.clientMessageBuilderFactory = clientMessageBuilderFactory;
            this.httpResponseErrorHandler = httpResponseErrorHandler;
            this.responseDeserializer = responseDeserializer;
            this.httpClientManagerFactory = httpClientManagerFactory;
        }

        public IGlueClient CreateClient(GlueEnvironment glueEnvironment, GlueClientType clientType, string clientVersion = "1.0", string clientPageId = null)
        {
            // Credentials must exist before the client manager is requested, because their URL
            // keys that lookup. An unsupported environment throws here before anything else is
            // built.
            IClientCredentials credentials = glueClientCredentialFactory.CreateCredentials(glueEnvironment);
            return new GlueClient(httpClientManagerFactory.GetHttpClientManager(credentials.Url), credentials, clientMessageBuilderFactory, httpResponseErrorHandler, responseDeserializer, clientType, clientVersion, clientPageId);
        }

        public GlueDebugClient CreateDebugClient(GlueEnvironment glueEnvironment, GlueClientType clientType, string clientVersion = "1.0", string clientPageId = null)
        {
            IClientCredentials credentials = glueClientCredentialFactory.CreateCredentials(glueEnvironment);
            GlueClient client = new GlueClient(httpClientManagerFactory.GetHttpClientManager(credentials.Url), credentials, clientMessageBuilderFactory, httpResponseErrorHandler, responseDeserializer, clientType, clientVersion, clientPageId);
            // The wrapper receives the same deserializer instance as the inner client.
            return new GlueDebugClient(client, responseDeserializer);
        }
    }
}
