/*
 * Builds a V2 GET request whose parameters all travel in the query string. The parameter list
 * comes from the base class's GetParameters. It is appended to the request path, and the result is
 * resolved against the base URI given at construction.
 */
using System.Text;
using Autodesk.Bim360.Support.Extensions;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation.MessageBuilders
{
    using System;
    using System.Net.Http;
    using System.Collections.Generic;
    using System.Web;

    public class GetClientMessageBuilderV2 : ClientMessageBuilderV2
    {
        private readonly Uri baseUri;

        public GetClientMessageBuilderV2(IClientCredentials glueClientCredentials, IRequestSignatureGenerator requestSignatureGenerator, Uri baseUri)
            : base(glueClientCredentials, requestSignatureGenerator)
        {
            this.baseUri = baseUri;
        }

        protected override HttpRequestMessage BuildRequest(ICurrentSession session, IClientRequest clientRequest)
        {
            List<Parameter> parameters = this.GetParameters(session, clientRequest);

            StringBuilder pathBuilder = new StringBuilder();
            pathBuilder.Append(clientRequest.Path);
            // Unless NoJson is set, ".json" is added before the query string, so path "projects"
            // becomes "projects.json".
            if (!clientRequest.Flags.HasFlag(ClientRequestFlags.NoJson))
            {
                pathBuilder.Append(".json");
            }

            // The first parameter is prefixed with '?' and the rest with '&'; an empty list adds
            // no '?' at all.
            bool firstParameter = true;
            foreach (Parameter parameter in parameters)
            {
                if (firstParameter)
                {
                    pathBuilder.Append('?');
                    firstParameter = false;
                }
                else
                {
                    pathBuilder.Append('&');
                }

                // Only the value is URL-encoded, not the name. With parameters a=1 and b="x y",
                // the path becomes "projects.json?a=1&b=x+y".
                pathBuilder.Append(parameter.Name).Append("=").Append(HttpUtility.UrlEncode(parameter.Value));
            }

            return new HttpRequestMessage()
            {
                Method = HttpMethod.Get,
                RequestUri = this.baseUri.Append(pathBuilder.ToString()),
            };
        }
    }
}
