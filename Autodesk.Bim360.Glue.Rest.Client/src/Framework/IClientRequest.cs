using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Autodesk.Bim360.Http;
using Autodesk.Bim360.Support.Enum;
using System.Threading;
using Autodesk.Bim360.Support;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework
{
    /// <summary>
    /// Defines the client request to submit to Glue
    /// </summary>
    public interface IClientRequest 
    {
        /// <summary>
        /// The HTTP method to used to submit request (e.g. GET, PUT, POST, DELETE)
        /// </summary>
        HttpMethod Method { get; set; }

        /// <summary>
        /// The remaining portion of the path following the base URL (e.g http://hosted/glueservice) (e.g. /users/)
        /// </summary>
        string Path { get; set; }

        /// <summary>
        /// Zero or more additional headers to send with the request
        /// </summary>
        List<Tuple<string, string>> Headers { get; }

        /// <summary>
        /// Zero or more additional query string parameters to include in the request (e.g. ?p=a&q=b)
        /// </summary>
        List<Parameter> Parameters { get; }

        /// <summary>
        /// Optional body to add to the request
        /// </summary>
        HttpContent Payload { get; set; }

        /// <summary>
        /// Flags to further configure how to build the request
        /// </summary>
        ClientRequestFlags Flags { get; set; }

        /// <summary>
        /// The range of content being sent. Only required during chunked uploads.
        /// </summary>
        RangeHeaderValue ContentRange { get; set; }

        /// <summary>
        /// Indicates whether the connection should be closed after the request is completed
        /// </summary>
        bool CloseConnection { get; set; }

        /// <summary>
        /// Optional request timeout value to override default
        /// </summary>
        TimeSpan? Timeout { get; set; }

        /// <summary>
        /// Identifies the kind of calling application.
        /// </summary>
        GlueClientType ClientType { get; set; }
        /// <summary>
        /// Version string of the calling product, sent together with ClientType.
        /// </summary>
        string ProductVersion { get; set; }
    }
}
