/*
 * Exception that carries an HTTP status and message; for message "missing" and
 * HttpStatusCode.NotFound, the base message reads "Http Code: NotFound, Message: missing".
 */
namespace Autodesk.Bim360.Glue.Rest.Client
{
    using System;
    using System.Net;

    public class GlueRestException : ApplicationException
    {
        public string HttpMessage { get; private set; }
        public HttpStatusCode StatusCode { get; private set; }

        public GlueRestException(string message, HttpStatusCode code)
            : base(String.Format("Http Code: {1}, Message: {0}", message, code))
        {
            HttpMessage = message;
            StatusCode = code;
        }
    }
}
