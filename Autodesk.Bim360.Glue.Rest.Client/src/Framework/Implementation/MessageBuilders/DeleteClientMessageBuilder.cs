/*
 * Builds DELETE requests by reusing the GET builder's path and query string, then switching the
 * verb and attaching the request payload, which may be null, as the body.
 */
using System;
using System.Net.Http;
using Autodesk.Bim360.Support.Extensions;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation.MessageBuilders
{
    public class DeleteClientMessageBuilder : GetClientMessageBuilderV3
    {
        public DeleteClientMessageBuilder(IClientCredentials glueClientCredentials, IRequestSignatureGenerator requestSignatureGenerator, Uri baseUri)
            : base(glueClientCredentials, requestSignatureGenerator, baseUri)
        {
        }

        protected override HttpRequestMessage BuildRequest(ICurrentSession session, IClientRequest clientRequest)
        {
            HttpRequestMessage message = base.BuildRequest(session, clientRequest);
            // Only the verb and the content change; the URL, parameters included, stays as the GET
            // builder made it.
            message.Method = HttpMethod.Delete;
            message.Content = clientRequest.Payload;
            return message;
        }
    }
}
