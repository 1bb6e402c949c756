/*
 * Builds a POST request by taking the message the GET builder produces from the same credentials,
 * signature generator and base URI, then changing its method and attaching a body.
 */
using System;
using System.Net.Http;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation.MessageBuilders
{
    public class PostClientMessageBuilderV3 : GetClientMessageBuilderV3
    {
        public PostClientMessageBuilderV3(IClientCredentials glueClientCredentials, IRequestSignatureGenerator requestSignatureGenerator, Uri baseUri) : base(glueClientCredentials, requestSignatureGenerator, baseUri)
        {
        }

        protected override HttpRequestMessage BuildRequest(ICurrentSession session, IClientRequest clientRequest)
        {
            var requestMessage = base.BuildRequest(session, clientRequest);
            // These are set after the base call, so the final message is always POST with
            // clientRequest.Payload as its content.
            requestMessage.Method = HttpMethod.Post;
            requestMessage.Content = clientRequest.Payload;
            return requestMessage;
        }
    }
}
