/*
 * Builds PUT requests from the GET builder's URL and query string, setting the verb to PUT and
 * sending the request payload as the body.
 */
using System;
using System.Net.Http;
using Autodesk.Bim360.Support.Extensions;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation.MessageBuilders
{
    public class PutClientMessageBuilderV3 : GetClientMessageBuilderV3
    {
        public PutClientMessageBuilderV3(IClientCredentials glueClientCredentials, IRequestSignatureGenerator requestSignatureGenerator, Uri baseUri)
            : base(glueClientCredentials, requestSignatureGenerator, baseUri)
        {
        }

        protected override HttpRequestMessage BuildRequest(ICurrentSession session, IClientRequest clientRequest)
        {
            HttpRequestMessage message = base.BuildRequest(session, clientRequest);
            message.Method = HttpMethod.Put;
            // Parameters stay in the query string rather than the body, because the URL comes
            // unchanged from the GET builder.
            message.Content = clientRequest.Payload;

            return message;
        }
    }
}
