/*
 * Builds Glue REST clients by wiring new credential, message builder, error handler and
 * deserializer objects into a ClientFactory. The static Create and CreateDebug methods forward to
 * one shared process-wide instance. Each client gets its own collaborators, but all clients from
 * one GlueClientFactory share its HttpClientManagerFactory. A disposed instance throws
 * ObjectDisposedException from every create call and from a second Dispose.
 */
namespace Autodesk.Bim360.Glue.Rest.Client
{
    using Autodesk.Bim360.Glue.Rest.Client.Framework;
    using Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation;
    using Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation.MessageBuilders;
    using Autodesk.Bim360.Glue.Rest.Client.Implementation;
    using Autodesk.Bim360.Http;
    using System;

    public class GlueClientFactory : IDisposable
    {
        /// <summary>
        /// Created once when the type initializes and used by every static Create and CreateDebug
        /// call.
        /// </summary>
        private static readonly GlueClientFactory STATIC_CLIENT_FACTORY = new GlueClientFactory();

        /// <summary>
        /// Passed to each ClientFactory this instance builds, which is why the HTTP client manager
        /// is shared by all its clients.
        /// </summary>
        private readonly HttpClientManagerFactory httpClientManagerFactory = new HttpClientManagerFactory();

        private bool isDisposed = false;

        public static IGlueClient Create(GlueEnvironment glueEnvironment, GlueClientType clientType, string clientVersion = "1.0", string clientPageId = null)
        {
            return STATIC_CLIENT_FACTORY.CreateClient(glueEnvironment, clientType, clientVersion, clientPageId);
        }

        public static IGlueClient CreateDebug(GlueEnvironment glueEnvironment, GlueClientType clientType, string clientVersion = "1.0", string clientPageId = null)
        {
            return STATIC_CLIENT_FACTORY.CreateDebugClient(glueEnvironment, clientType, clientVersion, clientPageId);
        }

        public static void AddSession(IGlueClient client, string authToken, Guid? accountId, string hostName, bool pretty = true, bool navisworks2016Beta = false)
        {
            // Sets a new Session on the client and replaces any earlier one.
            client.CurrentSession = new Session() { AuthToken = authToken, AccountId = accountId, AccountHostName = hostName, PrettyResponse = pretty, Navisworks2016Beta = navisworks2016Beta };
        }

        public IGlueClient CreateClient(GlueEnvironment glueEnvironment, GlueClientType clientType, string clientVersion = "1.0", string clientPageId = null)
        {
            // Fails fast once Dispose has run, so no client is built on a manager factory that is
            // already disposed.
            this.CheckDisposed();

            // These collaborators are new for each call, and only the manager factory below is
            // reused.
            ClientCredentialFactory clientCredentialFactory = new ClientCredentialFactory();
            ClientMessageBuilderFactory clientMessageBuilderFactory = new ClientMessageBuilderFactory(new RequestSignatureGenerator());
            HttpResponseErrorHandler responseErrorHandler = new HttpResponseErrorHandler();
            ResponseDeserializer responseDeserializer = new ResponseDeserializer();

            ClientFactory factory = new ClientFactory(clientCredentialFactory, clientMessageBuilderFactory, responseErrorHandler, responseDeserializer, this.httpClientManagerFactory);
            IGlueClient client = factory.CreateClient(glueEnvironment, clientType, clientVersion, clientPageId);
            return client;
        }

        public GlueDebugClient CreateDebugClient(GlueEnvironment glueEnvironment, GlueClientType clientType, string clientVersion = "1.0", string clientPageId = null)
        {
            // Same guard and wiring as CreateClient; the only difference is that ClientFactory is
            // asked for a GlueDebugClient.
            this.CheckDisposed();

            ClientCredentialFactory clientCredentialFactory = new ClientCredentialFactory();
            ClientMessageBuilderFactory clientMessageBuilderFactory = new ClientMessageBuilderFactory(new RequestSignatureGenerator());
            HttpResponseErrorHandler responseErrorHandler = new HttpResponseErrorHandler();
            ResponseDeserializer responseDeserializer = new ResponseDeserializer();

            ClientFactory factory = new ClientFactory(clientCredentialFactory, clientMessageBuilderFactory, responseErrorHandler, responseDeserializer, this.httpClientManagerFactory);
            GlueDebugClient debugClient = factory.CreateDebugClient(glueEnvironment, clientType, clientVersion, clientPageId);
            return debugClient;
        }

        private void CheckDisposed()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException("GlueClientFactory already disposed.");
            }
        }

        /// <summary>
        ///  GlueClientFactory has been disposed due to released all http clients it created.  Plase dispose GlueClientFactory at last.
        /// </summary>
        public void Dispose()
        {
            // Because of this guard, calling Dispose twice throws, where many IDisposable types
            // would ignore the second call.
            this.CheckDisposed();

            this.httpClientManagerFactory.Dispose();
            // The flag is set only after the manager factory is disposed, so if that Dispose
            // throws, the flag stays false.
            this.isDisposed = true;
        }
    }
}
