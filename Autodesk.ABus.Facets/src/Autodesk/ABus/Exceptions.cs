/*
 * Defines the ABus exception types, all derived from ABusException, each with a message-only
 * constructor and one that also takes a causing exception.
 */
using System;

namespace Autodesk.ABus
{
    /// <summary>
    /// Both constructors forward their arguments unchanged to the matching ABusException base
    /// constructors.
    /// </summary>
    public class ABusServiceException : ABusException
    {
        public ABusServiceException(string message) : base(message) { }
        public ABusServiceException(string message, Exception exception) : base(message, exception) { }
    }

    /// <summary>
    /// Derives from ABusServiceException, so a catch for ABusServiceException also catches this
    /// type; put a catch for this type first to handle it separately.
    /// </summary>
    public class ABusFatalServiceException : ABusServiceException
    {
        public ABusFatalServiceException(string message) : base(message) { }
        public ABusFatalServiceException(string message, Exception exception) : base(message, exception) { }
    }

    /// <summary>
    /// Derives directly from ABusException, so a catch for ABusServiceException does not take it,
    /// and the same holds for the two types below.
    /// </summary>
    public class ABusProjectNotFoundException : ABusException
    {
        public ABusProjectNotFoundException(string message) : base(message) { }
        public ABusProjectNotFoundException(string message, Exception exception) : base(message, exception) { }
    }

    public class ABusSecurityException : ABusException
    {
        public ABusSecurityException(string message) : base(message) { }
        public ABusSecurityException(string message, Exception exception) : base(message, exception) { }
    }

    public class ABusServiceContentNotFoundException : ABusException
    {
        public ABusServiceContentNotFoundException(string message) : base(message) { }
        public ABusServiceContentNotFoundException(string message, Exception exception) : base(message, exception) { }
    }
}
