/*
 * Builds PATCH requests on top of the PUT builder: the URL still comes from the GET builder, and
 * the verb is replaced with the PATCH method kept in ClientVerbConstants.
 */
using System;
using System.Net.Http;
using Autodesk.Bim360.Support.Extensions;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation.MessageBuilders
{
    public class PatchClientMessageBuilderV3 : PutClientMessageBuilderV3
    {
        public PatchClientMessageBuilderV3(IClientCredentials glueClientCredentials, IRequestSignatureGenerator requestSignatureGenerator, Uri baseUri)
            : base(glueClientCredentials, requestSignatureGenerator, baseUri)
        {
        }

        protected override HttpRequestMessage BuildRequest(ICurrentSession session, IClientRequest clientRequest)
        {
            HttpRequestMessage message = base.BuildRequest(session, clientRequest);
            // This overwrites the PUT verb set by the base, and the payload becomes the body just
            // as it does for PUT.
            message.Method = ClientVerbConstants.Patch;
            message.Content = clientRequest.Payload;

            return message;
        }
    }
}
