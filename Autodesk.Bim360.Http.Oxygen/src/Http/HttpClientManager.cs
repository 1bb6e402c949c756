/*
 * Owns one HttpClient and keeps a base address beside it. Requests are sent under a per-call
 * timeout, which is 100 seconds unless one is given. The client's own timeout is infinite;
 * instead, each send links the caller's token to a source that is cancelled when the timeout runs
 * out.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Autodesk.Bim360.Http
{
    /// <summary>
    /// One HttpClient per base address. The response is returned once its headers are read, so
    /// large bodies can be streamed.
    /// </summary>
    internal class HttpClientManager : IHttpClientManager, IDisposable
    {
        private static readonly TimeSpan DefaultTimeout = TimeSpan.FromSeconds(100);

        private readonly HttpClient client;

        public HttpClientManager(Uri baseAddress)
        {
            BaseAddress = baseAddress;
            // Redirects are not followed and cookies are not kept, so 3xx responses reach the
            // caller.
            client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false })
            {
                Timeout = Timeout.InfiniteTimeSpan
            };
        }

        public Uri BaseAddress { get; private set; }

        public Task<HttpResponseMessage> SendAsync(HttpRequestMessage message, CancellationToken token)
        {
            return SendAsync(message, DefaultTimeout, token);
        }

        public async Task<HttpResponseMessage> SendAsync(HttpRequestMessage message, TimeSpan timeout, CancellationToken token)
        {
            using (var source = CancellationTokenSource.CreateLinkedTokenSource(token))
            {
                source.CancelAfter(timeout);
                // Completing at the headers means the timeout bounds only the wait for them;
                // reading the body afterwards is not covered by it.
                return await client.SendAsync(message, HttpCompletionOption.ResponseHeadersRead, source.Token)
                    .ConfigureAwait(false);
            }
        }

        public void Dispose()
        {
            client.Dispose();
        }
    }
}
