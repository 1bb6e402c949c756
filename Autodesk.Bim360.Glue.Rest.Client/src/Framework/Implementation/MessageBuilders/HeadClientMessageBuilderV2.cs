/*
 * Builds a HEAD request by having the GET base build the whole message and then changing only its
 * method, so everything else matches what the GET builder produces.
 */
using System;
using System.Net.Http;
using Autodesk.Bim360.Support.Extensions;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation.MessageBuilders
{
    public class HeadClientMessageBuilderV2 : GetClientMessageBuilderV2
    {
        public HeadClientMessageBuilderV2(
            IClientCredentials glueClientCredentials, 
            IRequestSignatureGenerator requestSignatureGenerator,
            Uri baseUri)
            : base(glueClientCredentials, requestSignatureGenerator, baseUri )
        {
        }

        protected override HttpRequestMessage BuildRequest(ICurrentSession session, IClientRequest clientRequest)
        {
            var message = base.BuildRequest(session, clientRequest);

            // The method is switched only after the base has finished building the message.
            message.Method = HttpMethod.Head;

            return message;
        }
    }
}
