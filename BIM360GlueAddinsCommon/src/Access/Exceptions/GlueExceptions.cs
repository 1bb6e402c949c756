/*
 * Defines an exception hierarchy rooted in GlueException, itself an ApplicationException, with
 * separate server and client branches; session time-out and authentication failures sit under the
 * server branch. Each class only forwards a message, and optionally an inner exception, to its
 * base constructor, so a catch of GlueServerException also catches the two more specific types.
 */
using System;

namespace BIM360GlueAddinsCommon.Access.Exceptions
{
    public class GlueException : ApplicationException
    {
        public GlueException(string msg)
            : base(msg)
        {
        }

        public GlueException(string msg, Exception innerException)
            : base(msg, innerException)
        {
        }
    }

    public class GlueServerException : GlueException
    {
        public GlueServerException(string msg)
            : base(msg)
        {
        }

        public GlueServerException(string msg, Exception innerException)
            : base(msg, innerException)
        {
        }
    }

    public class GlueClientException : GlueException
    {
        public GlueClientException(string msg)
            : base(msg)
        {
        }

        public GlueClientException(string msg, Exception innerException)
            : base(msg, innerException)
        {
        }
    }

    /// <summary>
    /// Derives from GlueServerException, so a handler for server errors or for GlueException
    /// receives it unless a more specific catch comes first.
    /// </summary>
    public class GlueSessionTimeOutException : GlueServerException
    {
        public GlueSessionTimeOutException(string msg)
            : base(msg)
        {
        }

        public GlueSessionTimeOutException(string msg, Exception innerException)
            : base(msg, innerException)
        {
        }
    }

    public class GlueAuthenticationException : GlueServerException
    {
        public GlueAuthenticationException(string msg)
            : base(msg)
        {
        }

        public GlueAuthenticationException(string msg, Exception innerException)
            : base(msg, innerException)
        {
        }
    }
}
