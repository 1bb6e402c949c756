using System;
using System.Net.Http;

namespace Autodesk.Bim360.Http.Oxygen
{
    public interface IOAuthGenerator
    {
        /// <summary>
        /// The value of an "Authorization: OAuth ..." header signing the URI (with its query) and the
        /// method; the token may be null.
        /// </summary>
        string GenerateAuthorizationHeaderValue(Uri requestUri, HttpMethod method, AccessToken token);
    }
}
