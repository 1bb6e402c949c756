/*
 * Defines the exception type this REST client raises, carrying only a message.
 */
using System;

namespace Autodesk.Bim360.Glue.Rest.Client
{
    public class ClientException : ApplicationException
    {
        public ClientException(string message)
            : base(message)
        {
        }
    }
}
