/*
 * Wraps an already-read response body as an IClientResponse, keeping the status code and both
 * header collections exactly as passed to the constructor. GetStream serves the body from memory,
 * so no network stream stays open.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation
{
    public class DebugClientResponse : IClientResponse, IDisposable
    {
        public DebugClientResponse(byte[] payload, HttpStatusCode statusCode, HttpResponseHeaders headers, HttpContentHeaders contentHeaders)
        {
            this.Payload = payload;
            this.StatusCode = statusCode;
            this.Headers = headers;
            this.ContentHeaders = contentHeaders;
        }

        public byte[] Payload { get; private set; }

        public HttpStatusCode StatusCode { get; private set; }

        public HttpResponseHeaders Headers { get; private set; }

        public HttpContentHeaders ContentHeaders { get; private set; }

        public Task<Stream> GetStream()
        {
            // A null payload gives a completed task whose stream is null, not an empty stream, so
            // callers must check the result before reading.
            if (this.Payload == null)
            {
                return Task.FromResult<Stream>(null);
            }

            // Each call builds a new MemoryStream over the same array, positioned at the start, so
            // the body can be read more than once.
            return Task.FromResult<Stream>(new MemoryStream(this.Payload));
        }

        public void Dispose()
        {
        }
    }
}
