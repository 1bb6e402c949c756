using System.Net.Http;
using System.Threading.Tasks;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework
{
    /// <summary>
    /// Defines a way to represent errors that occur during execution of the Glue client
    /// </summary>
    public interface IHttpResponseErrorHandler
    {
        /// <summary>
        /// Asynchronously handles the error response from Glue
        /// </summary>
        /// <param name="response">The glue error response</param>
        Task HandleError(HttpResponseMessage response);
    }
}
