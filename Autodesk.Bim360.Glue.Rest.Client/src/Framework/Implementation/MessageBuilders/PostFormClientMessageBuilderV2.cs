/*
 * Builds POST requests whose parameters travel as a form-encoded body instead of in the URI. Only
 * requests flagged as V2 are accepted. The parameter list comes from the base builder's
 * GetParameters for the session, and the target is the base URI extended with the request path
 * plus a .json suffix.
 */
using System;
using System.Linq;
using System.Net.Http;
using Autodesk.Bim360.Support.Extensions;
using UriExtensions = Autodesk.Bim360.Support.Extensions.UriExtensions;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation.MessageBuilders
{
    public class PostFormClientMessageBuilderV2 : ClientMessageBuilderV2
    {
        private readonly Uri _baseUri;

        public PostFormClientMessageBuilderV2(
            IClientCredentials glueClientCredentials,
            IRequestSignatureGenerator requestSignatureGenerator,
            Uri baseUri)
            : base(glueClientCredentials, requestSignatureGenerator )
        {
            _baseUri = baseUri;
        }

        protected override HttpRequestMessage BuildRequest(ICurrentSession session, IClientRequest clientRequest)
        {
            // Requests without the IsV2 flag are rejected with InvalidOperationException before
            // anything is built.
            if (!clientRequest.Flags.HasFlag(ClientRequestFlags.IsV2))
            {
                throw new InvalidOperationException();
            }

            var parameters = GetParameters(session, clientRequest);

            // Each parameter becomes one name=value form pair in list order, with duplicate names
            // kept.
            var requestContent = new FormUrlEncodedContent(parameters.Select(x=>new System.Collections.Generic.KeyValuePair<string,string>(x.Name,x.Value)));

            var requestMessage = new HttpRequestMessage
                                 {
                                     Method = HttpMethod.Post,
                                     RequestUri = _baseUri.Append(clientRequest.Path + ".json"),
                                     Content = requestContent
                                 };

            return requestMessage;
        }
    }
}
