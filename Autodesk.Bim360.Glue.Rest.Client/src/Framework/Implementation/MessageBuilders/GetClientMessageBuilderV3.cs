/*
 * Builds a GET message by appending each request parameter to the already prefixed path as a query
 * string, then resolving the result against the base URI given at construction.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Web;
using Autodesk.Bim360.Support.Extensions;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation.MessageBuilders
{
    public class GetClientMessageBuilderV3 : ClientMessageBuilderV3
    {
        private readonly Uri baseUri;

        public GetClientMessageBuilderV3(IClientCredentials glueClientCredentials, IRequestSignatureGenerator requestSignatureGenerator, Uri baseUri)
            : base(glueClientCredentials, requestSignatureGenerator)
        {
            this.baseUri = baseUri;
        }


        protected override HttpRequestMessage BuildRequest(ICurrentSession session, IClientRequest clientRequest)
        {
            var parameters = clientRequest.Parameters;
            
            StringBuilder queryUriBuilder = new StringBuilder();
            queryUriBuilder.Append(clientRequest.Path);
            // The first parameter gets ? and the rest get &; values are URL-encoded but names are
            // not. Example: a="x y" and b="1" give path?a=x+y&b=1, and with no parameters the path
            // is left bare.
            bool firstItem = true;
            foreach (var parameter in parameters)
            {
                if (firstItem)
                {
                    queryUriBuilder.Append('?');
                    firstItem = false;
                }
                else
                {
                    queryUriBuilder.Append('&');
                }
                queryUriBuilder.Append(parameter.Name).Append("=").Append(HttpUtility.UrlEncode(parameter.Value));
            }

            string queryUri = queryUriBuilder.ToString();

            // No content is set here; subclasses reuse this URL and change only the verb or body.
            HttpRequestMessage message = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = baseUri.Append(queryUri)
            };

            return message;
        }
    }
}
