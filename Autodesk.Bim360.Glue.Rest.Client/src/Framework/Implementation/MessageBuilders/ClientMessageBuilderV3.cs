/*
 * Base for builders that sign requests through headers and put the API version and account into
 * the path. Build rewrites the request's Path, lets the subclass build the message from it, then
 * adds signature headers for session requests, the content range, the user agent and the extra
 * headers. Path is changed in place, so running Build twice on one request would add the prefix
 * twice.
 */
using System;
using System.Net.Http;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation.MessageBuilders
{
    public abstract class ClientMessageBuilderV3 : IClientMessageBuilder
    {
        private const string TIMESTAMP_HEADER = "X-Glue-Timestamp";
        private const string SIG_HEADER = "X-Glue-Signature";
        private const string AUTH_TOKEN_HEADER = "X-Glue-Auth-Token";

        private readonly IClientCredentials glueClientCredentials;
        private readonly IRequestSignatureGenerator requestSignatureGenerator;

        protected ClientMessageBuilderV3(IClientCredentials glueClientCredentials, IRequestSignatureGenerator requestSignatureGenerator)
        {
            this.glueClientCredentials = glueClientCredentials;
            this.requestSignatureGenerator = requestSignatureGenerator;
        }

        public HttpRequestMessage Build(ICurrentSession session, IClientRequest clientRequest)
        {

            string basePath = "/v3";

            // With UseSession set, session must be non-null and carry an AccountId; otherwise
            // ClientException is thrown.
            if (clientRequest.Flags.HasFlag(ClientRequestFlags.UseSession))
            {
                if(!session.AccountId.HasValue)
                    throw new ClientException("No account id set when using endpoint that requires a session.");

                basePath += "/accounts/" + session.AccountId;
            }

            // Ensure our path from here on begins with a slash
            if (!clientRequest.Path.StartsWith("/"))
            {
                // Example: "projects" with AccountId 42 becomes "/v3/accounts/42/projects", and
                // "/projects" without UseSession becomes "/v3/projects".
                basePath += "/";
            }

            clientRequest.Path = basePath + clientRequest.Path;


            HttpRequestMessage message = BuildRequest(session, clientRequest);

            if (clientRequest.Flags.HasFlag(ClientRequestFlags.UseSession))
            {
                // These headers go on the finished message, so they are added after BuildRequest.
                // The signature uses the timestamp that is sent with it, and requests without
                // UseSession carry no auth headers.
                string timestamp = requestSignatureGenerator.CreateTimestamp();
                message.Headers.Add(TIMESTAMP_HEADER, timestamp);
                message.Headers.Add(SIG_HEADER, requestSignatureGenerator.CreateSignature(glueClientCredentials, timestamp));
                message.Headers.Add(AUTH_TOKEN_HEADER, session.AuthToken);
            }

            message.Headers.Range = clientRequest.ContentRange;


            GlueUserAgentBuilder userAgentBuilder = new GlueUserAgentBuilder(clientRequest.ClientType, clientRequest.ProductVersion);
            string userAgent = userAgentBuilder.BuildUserAgent();
            message.Headers.UserAgent.ParseAdd(userAgent);

            foreach (var header in clientRequest.Headers)
            {
                message.Headers.Add(header.Item1, header.Item2);
            }

            return message;
        }

        protected abstract HttpRequestMessage BuildRequest(ICurrentSession session, IClientRequest clientRequest);
    
    }
}
