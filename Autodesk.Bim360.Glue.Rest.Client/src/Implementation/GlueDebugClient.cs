/*
 * Wraps a GlueClient to expose what it receives. A full Send reads the whole response body into
 * memory, reports the elapsed time and the raw bytes through two events, and returns a
 * DebugClientResponse that holds those bytes. The typed send and the list send both call that Send
 * and deserialize from the stored byte array. The session and base URL are read from, and written
 * to, the wrapped client.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Autodesk.Bim360.Glue.Rest.Client.Framework;
using Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation;

namespace Autodesk.Bim360.Glue.Rest.Client.Implementation
{
    public class GlueDebugClient : IGlueClient
    {
        public event Action<IClientRequest, byte[]> OnPayloadReceived;
        public event Action<IClientRequest, TimeSpan> RequestTimeMeasured;

        private readonly GlueClient glueClient;
        private readonly IResponseDeserializer responseDeserializer;

        public GlueDebugClient(GlueClient glueClient, IResponseDeserializer responseDeserializer)
        {
            this.glueClient = glueClient;
            this.responseDeserializer = responseDeserializer;
        }

        public ICurrentSession CurrentSession
        {
            get => glueClient.CurrentSession;
            set => glueClient.CurrentSession = value;
        }

        /// <summary>
        /// Forwards the request without reading the body, so no events fire and the returned
        /// response has a null payload.
        /// </summary>
        public async Task<IClientResponse> SendNoResponse(IClientRequest glueRequest, CancellationToken token = default(CancellationToken))
        {
            var response = await glueClient.Send(glueRequest, token).ConfigureAwait(false);
            return new DebugClientResponse(null, response.StatusCode, response.Headers, response.ContentHeaders);
        }

        public async Task<IClientResponse> Send(IClientRequest glueRequest, CancellationToken token = default(CancellationToken))
        {
            // The stopwatch starts before the request is sent and stops only after the body has
            // been copied, so the measured time includes downloading the full payload.
            var timer = new Stopwatch();
            timer.Start();
            var response = await glueClient.Send(glueRequest, token).ConfigureAwait(false);
            byte[] payload;
            using (var memoryStream = new MemoryStream())
            {
                using (var responseStream = await response.GetStream().ConfigureAwait(false))
                {
                    await responseStream.CopyToAsync(memoryStream).ConfigureAwait(false);
                }
                timer.Stop();
                // Handlers run inline on this call; an exception thrown by a handler propagates
                // out of Send before a response is returned.
                RequestTimeMeasured?.Invoke(glueRequest, timer.Elapsed);
                payload = memoryStream.ToArray();
                OnPayloadReceived?.Invoke(glueRequest, payload);
            }
            return new DebugClientResponse(payload, response.StatusCode, response.Headers, response.ContentHeaders);
        }

        public async Task<IClientResponse<TResponseObject>> Send<TResponseObject>(IClientRequest glueRequest, CancellationToken token = default(CancellationToken))
        {
            // The cast holds because Send always returns a DebugClientResponse, and deserializing
            // from Payload reads the stored bytes rather than the network stream.
            var response = (DebugClientResponse) await Send(glueRequest, token).ConfigureAwait(false);
            var responsePayloadObject = responseDeserializer.Deserialize<TResponseObject>(new StreamReader(new MemoryStream(response.Payload)));
            return new ClientResponse<TResponseObject>(response.StatusCode, response.Headers, responsePayloadObject);
        }

        public async Task<IClientResponse<System.Collections.Generic.IEnumerable<TResponseObject>>> SendWithListResponse<TResponseObject>(IClientRequest glueRequest) where TResponseObject : class
        {
            var response = (DebugClientResponse) await Send(glueRequest).ConfigureAwait(false);
            // The sequence is built over a memory stream of the stored payload, so enumerating it
            // later reads only those bytes.
            var responsePayloadObject = responseDeserializer.DeserializeList<TResponseObject>(new MemoryStream(response.Payload));
            return new ClientResponse<System.Collections.Generic.IEnumerable<TResponseObject>>(response.StatusCode, response.Headers, responsePayloadObject);
        }

        public Uri BaseUrl => glueClient.BaseUrl;
    }
}
