/*
 * Maps an API version flag and an HTTP method to the message builder that formats the request.
 * Every builder it returns gets the same credentials, base URI and the one signature generator
 * held by the factory. The factory keeps no other state, and each Create call returns a new
 * builder. Combinations the branches do not list throw InvalidOperationException instead of
 * returning null, so callers never need a null check.
 */
using System.Net.Http;
using Autodesk.Bim360.Support;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation.MessageBuilders
{
    using System;

    public class ClientMessageBuilderFactory : IClientMessageBuilderFactory
    {
        /// <summary>
        /// Shared by every builder this factory creates, so each request is signed by the same
        /// instance.
        /// </summary>
        private readonly IRequestSignatureGenerator requestSignatureGenerator;

        public ClientMessageBuilderFactory(IRequestSignatureGenerator requestSignatureGenerator)
        {
            this.requestSignatureGenerator = requestSignatureGenerator;
        }

        public IClientMessageBuilder Create(Uri baseUri, IClientCredentials glueClientCredentials, HttpMethod httpMethod, ClientRequestFlags flags)
        {
            // The IsV2 flag alone picks the branch; every request without it goes through the
            // second branch, which the error messages call V3.
            if (flags.HasFlag(ClientRequestFlags.IsV2))
            {
                if (httpMethod == HttpMethod.Get)
                {
                    return new GetClientMessageBuilderV2(glueClientCredentials, this.requestSignatureGenerator, baseUri);
                }
                else if (httpMethod == HttpMethod.Post && flags.HasFlag(ClientRequestFlags.PassParametersInRequestBody))
                {
                    // A V2 POST works only when PassParametersInRequestBody is set; a V2 POST
                    // without it, and any V2 DELETE, PUT or PATCH, falls through to the throw
                    // below.
                    return new PostFormClientMessageBuilderV2(glueClientCredentials, this.requestSignatureGenerator, baseUri);
                }
                else if (httpMethod == HttpMethod.Head)
                {
                    return new HeadClientMessageBuilderV2(glueClientCredentials, this.requestSignatureGenerator, baseUri);
                }

                throw new InvalidOperationException("Unknown HttpMethod: " + httpMethod + " in API version V2");
            }
            else
            {
                if (httpMethod == HttpMethod.Get)
                {
                    return new GetClientMessageBuilderV3(glueClientCredentials, this.requestSignatureGenerator, baseUri);
                }
                else if (httpMethod == HttpMethod.Post)
                {
                    // The V3 branch is the reverse of V2: a POST with PassParametersInRequestBody
                    // throws, while a plain POST gets the V3 builder.
                    if (flags.HasFlag(ClientRequestFlags.PassParametersInRequestBody))
                    {
                        throw new InvalidOperationException("Unknown HttpMethod: " + httpMethod + " in API version V3");
                    }
                    else
                    {
                        return new PostClientMessageBuilderV3(glueClientCredentials, this.requestSignatureGenerator, baseUri);
                    }
                }
                else if (httpMethod == HttpMethod.Delete)
                {
                    return new DeleteClientMessageBuilder(glueClientCredentials, this.requestSignatureGenerator, baseUri);
                }
                else if (httpMethod == HttpMethod.Head)
                {
                    return new HeadClientMessageBuilderV3(glueClientCredentials, this.requestSignatureGenerator, baseUri);
                }
                else if (httpMethod == HttpMethod.Put)
                {
                    return new PutClientMessageBuilderV3(glueClientCredentials, this.requestSignatureGenerator, baseUri);
                }
                else if (httpMethod == ClientVerbConstants.Patch)
                {
                    // PATCH is matched against ClientVerbConstants.Patch rather than a static
                    // HttpMethod property.
                    return new PatchClientMessageBuilderV3(glueClientCredentials, this.requestSignatureGenerator, baseUri);
                }

                // Reached for any method the V3 branch does not list, for example OPTIONS.
                throw new InvalidOperationException("Unknown HttpMethod: " + httpMethod + " in API version V3");
            }
        }
    }
}
