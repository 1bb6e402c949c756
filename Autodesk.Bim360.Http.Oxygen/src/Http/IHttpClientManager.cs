using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Autodesk.Bim360.Http
{
    /// <summary>
    /// Sends requests to one base address. Error statuses come back as responses, not exceptions;
    /// redirects are not followed.
    /// </summary>
    public interface IHttpClientManager
    {
        Uri BaseAddress { get; }

        Task<HttpResponseMessage> SendAsync(HttpRequestMessage message, CancellationToken token);

        Task<HttpResponseMessage> SendAsync(HttpRequestMessage message, TimeSpan timeout, CancellationToken token);
    }
}
