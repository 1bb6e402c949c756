using System;
using System.Net.Http;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework
{
    /// <summary>
    /// Defines the operations available on the Glue client message builder factory
    /// </summary>
    public interface IClientMessageBuilderFactory
    {
        /// <summary>
        /// Factory method to create instance of an IClientMessageBuilder given the specified Glue context
        /// </summary>
        /// <param name="baseUri">The base URL prefix for any glue request</param>
        /// <param name="glueClientCredentials">Developerkey and shared secret to validate session requests</param>
        /// <param name="httpMethod">The HttpMethod that will be used in the communication (e.g. GET, PUT, POST, DELETE)</param>
        /// <param name="flags">Flags to further configure how to build the request</param>
        /// <returns>IGlueClientMessageBuilder</returns>
        IClientMessageBuilder Create(
            Uri baseUri,
            IClientCredentials glueClientCredentials,
            HttpMethod httpMethod,
            ClientRequestFlags flags);
    }
}
