/*
 * Builds HEAD requests from the GET builder's URL and query string, changing only the verb and
 * leaving the message without content.
 */
using System;
using System.Net.Http;
using Autodesk.Bim360.Support.Extensions;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation.MessageBuilders
{
    public class HeadClientMessageBuilderV3 : GetClientMessageBuilderV3
    {
        public HeadClientMessageBuilderV3(IClientCredentials glueClientCredentials, IRequestSignatureGenerator requestSignatureGenerator, Uri baseUri)
            : base(glueClientCredentials, requestSignatureGenerator, baseUri)
        {
        }

        protected override HttpRequestMessage BuildRequest(ICurrentSession session, IClientRequest clientRequest)
        {
            HttpRequestMessage message = base.BuildRequest(session, clientRequest);
            // The URL, with its parameters and the /v3 prefix added by the base Build, is kept as
            // is.
            message.Method = HttpMethod.Head;
            return message;
        }
    }
}
