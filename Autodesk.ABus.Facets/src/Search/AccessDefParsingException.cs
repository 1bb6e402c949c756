using System;

namespace Autodesk.ABus.Facets.Search
{
    /// <summary>
    /// Unlike FacetValidationException, this derives from ABusException, so a catch for
    /// ABusException also takes access-definition parse errors.
    /// </summary>
    public class AccessDefParsingException : ABusException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AccessDefParsingException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public AccessDefParsingException(string message) : base(message) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AccessDefParsingException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="exception">The exception that is the cause of the current exception.</param>
        public AccessDefParsingException(string message, Exception exception) : base(message, exception) { }
    }
}
