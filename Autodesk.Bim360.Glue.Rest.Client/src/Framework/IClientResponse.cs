using System;
using System.IO;
using System.Net;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework
{
    /// <summary>
    /// Defines how to access the result of a Glue call when the response does not have a specific type
    /// </summary>
    public interface IClientResponse : IDisposable
    {
        /// <summary>
        /// The status code of the response
        /// </summary>
        HttpStatusCode StatusCode { get; }

        /// <summary>
        /// The headers of the response
        /// </summary>
        HttpResponseHeaders Headers { get; }

        /// <summary>
        /// The content headers of the response
        /// </summary>
        HttpContentHeaders ContentHeaders { get; }

        /// <summary>
        /// Asynchronously retrieves the raw stream data of the response
        /// </summary>
        /// <returns>Raw stream data of the response</returns>
        Task<Stream> GetStream();
    }

    /// <summary>
    /// Defines how to access the result of a Glue call
    /// </summary>
    public interface IClientResponse<TResponseObject>
    {
        /// <summary>
        /// The status code of the response
        /// </summary>
        HttpStatusCode StatusCode { get; }

        /// <summary>
        /// The headers of the response
        /// </summary>
        HttpResponseHeaders Headers { get; }

        /// <summary>
        /// The Glue object returned in the response
        /// </summary>
        TResponseObject Payload { get; }
    }
}
