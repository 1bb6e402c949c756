/*
 * Base for builders that sign requests through parameters. Build lets a subclass create the
 * HttpRequestMessage, then adds the content range, a user agent from GlueUserAgentBuilder and each
 * extra header from the request. GetParameters returns the request's parameters with the API key,
 * a timestamp and a signature appended, plus session values when a session exists; Build itself
 * does not call it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Autodesk.Bim360.Support.Extensions;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation.MessageBuilders
{
    public abstract class ClientMessageBuilderV2 : IClientMessageBuilder
    {
        private readonly IClientCredentials glueClientCredentials;
        private readonly IRequestSignatureGenerator requestSignatureGenerator;

        protected ClientMessageBuilderV2(IClientCredentials glueClientCredentials, IRequestSignatureGenerator requestSignatureGenerator)
        {
            this.glueClientCredentials = glueClientCredentials;
            this.requestSignatureGenerator = requestSignatureGenerator;
        }

        public HttpRequestMessage Build(ICurrentSession session, IClientRequest clientRequest)
        {
            HttpRequestMessage message = BuildRequest(session, clientRequest);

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
        public List<Parameter> GetParameters(ICurrentSession session, IClientRequest clientRequest)
        {
            // A new list is made so that the appends below leave the request's own parameter
            // collection untouched.
            List<Parameter> parameters = clientRequest.Parameters.ToList();

            // Add the api_key and sig to every request
            string timeStamp = requestSignatureGenerator.CreateTimestamp();

            parameters.Add(new Parameter("api_key", glueClientCredentials.ApiKey));
            parameters.Add(new Parameter("timestamp", timeStamp));
            // The signature is computed from the credentials and the same timestamp value sent
            // beside it, so both come from one CreateTimestamp call.
            parameters.Add(new Parameter("sig", requestSignatureGenerator.CreateSignature(glueClientCredentials, timeStamp)));

            // If we have a session object, add the parameters required
            if (session != null)
            {
                parameters.Add(new Parameter("company_id", session.AccountHostName));
                parameters.Add(new Parameter("auth_token", session.AuthToken));
                // Without a session only the three signing parameters are added; with one,
                // company_id carries AccountHostName, and pretty is sent as 1 or 0.
                parameters.Add(new Parameter("pretty", (session.PrettyResponse ? 1 : 0).ToString()));
            }

            return parameters;
        }

        protected abstract HttpRequestMessage BuildRequest(ICurrentSession session, IClientRequest clientRequest);
    }
}
