using System.Net.Http;
using System.Web;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework
{
    /// <summary>
    /// Defines the operations available on the Glue client message builder
    /// </summary>
    public interface IClientMessageBuilder
    {
        /// <summary>
        /// Creates the specified HttpRequestMessage given the context of the provided IClientRequest
        /// </summary>
        /// <param name="session">The current authenticated user session data</param>
        /// <param name="clientRequest">The client request to build the message from</param>
        /// <returns>HttpRequestMessage</returns>
        HttpRequestMessage Build(ICurrentSession session, IClientRequest clientRequest);
    }
}
