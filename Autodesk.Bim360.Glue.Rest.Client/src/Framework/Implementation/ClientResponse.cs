/*
 * Wraps an HttpResponseMessage as an IClientResponse that exposes its status and headers and hands
 * out the body as a stream, served either from a byte array buffered in advance or from the
 * message's live content. The generic class is a plain holder of status, headers and an already
 * deserialized payload, and it keeps no reference to any message.
 */
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation
{
    public class ClientResponse : IClientResponse
    {
        public bool HasBody { get; internal set; }

        public HttpStatusCode StatusCode { get; private set; }
        public HttpResponseHeaders Headers { get; private set; }
        public HttpContentHeaders ContentHeaders { get; private set; }

        private readonly HttpResponseMessage message;
        private readonly byte[] body;

       
        /// <summary>
        /// Used when the body stays in the message content; passing hasBody as false makes
        /// GetStream yield null instead of reading the content.
        /// </summary>
        public ClientResponse(HttpResponseMessage message,
                              HttpResponseHeaders headers, HttpContentHeaders contentHeaders,
                              bool hasBody = true)
        {
            this.message = message;
            this.StatusCode = message.StatusCode;
            this.Headers = headers;
            this.ContentHeaders = contentHeaders;
            this.HasBody = hasBody;
        }

        /// <summary>
        /// Used when the body was already read into bytes; HasBody is forced to true and GetStream
        /// serves this array.
        /// </summary>
        public ClientResponse(HttpResponseMessage message,
                              HttpResponseHeaders headers, HttpContentHeaders contentHeaders,
                              byte[] body)
        {
            this.message = message;
            this.StatusCode = message.StatusCode;
            this.Headers = headers;
            this.ContentHeaders = contentHeaders;
            this.HasBody = true;
            this.body = body;
        }

        /// <summary>
        /// Buffered bytes take precedence, and each call gets a fresh MemoryStream at position
        /// zero; without bytes, the content stream is read only when HasBody is set, and otherwise
        /// the task yields null.
        /// </summary>
        public Task<Stream> GetStream()
        {
            if (body != null)
                return Task.FromResult<Stream>(new MemoryStream(body));
            if (HasBody)
                return message.Content.ReadAsStreamAsync();
            return Task.FromResult<Stream>(null);
        }

        /// <summary>
        /// Disposing the message also disposes its content, so a stream taken from live content
        /// cannot be relied on after this.
        /// </summary>
        public void Dispose()
        {
            this.message.Dispose();
        }

    }

    public class ClientResponse<TResponseObject> : IClientResponse<TResponseObject>
    {
        public ClientResponse(HttpStatusCode statusCode, HttpResponseHeaders headers, TResponseObject payload)
        {
            StatusCode = statusCode;
            Headers = headers;
            Payload = payload;
        }

        public HttpStatusCode StatusCode { get; private set; }
        public HttpResponseHeaders Headers { get; private set; }
        public TResponseObject Payload { get; private set; }
    }

}
