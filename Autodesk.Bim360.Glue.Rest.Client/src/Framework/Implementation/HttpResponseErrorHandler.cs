using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Autodesk.Bim360.Glue.Rest.Client.Properties;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation
{
    public class HttpResponseErrorHandler : IHttpResponseErrorHandler
    {
        /// <summary>
        /// Always throws; it never returns normally.
        /// </summary>
        public async Task HandleError(HttpResponseMessage response)
        {
            // A 503 gets a fixed resource message without reading the body.
            if (response.StatusCode == HttpStatusCode.ServiceUnavailable)
            {
                throw new GlueRestException(Resources.ERROR_SERVER_UNAVAILABLE, HttpStatusCode.ServiceUnavailable);
            }

            string message;

            try
            {
                message = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            }
            catch
            {
                /// do not propagate the exception, we are already trying to propagate another exception about unsuccessful call, 
                /// the exception which prevented readAsString the message would overshadow it.
                message = response.ReasonPhrase;
            }

            // A blank body would give an empty error message, so the reason phrase is used
            // instead.
            if (string.IsNullOrWhiteSpace(message))
            {
                message = null;
            }

            throw new GlueRestException(message ?? response.ReasonPhrase, response.StatusCode);
        }
    }
}
