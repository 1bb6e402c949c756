using System;

namespace Autodesk.ABus.Facets
{
    /// <summary>
    /// Derives from Exception rather than ABusException, so a catch for ABusException does not take
    /// facet validation failures.
    /// </summary>
    public class FacetValidationException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:FacetValidationException" /> class.
        /// </summary>
        public FacetValidationException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:FacetValidationException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public FacetValidationException(string message) : base(message)
        {
        }
    }
}
