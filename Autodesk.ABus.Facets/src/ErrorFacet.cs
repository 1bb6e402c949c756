using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets
{
    /// <summary>
    /// Reports an error that occurred on a resource.
    /// </summary>
    [Facet(FACET_PREFIX + "error")]
    public sealed class ErrorFacet : Facet
    {
        const string ERROR_ID = "errorId";

        /// <summary>
        /// Creates a new error facet.
        /// </summary>
        /// <param name="about">The resource on which the error occurred.</param>
        /// <param name="from">The id of the service reporting the error.</param>
        /// <param name="errorId">The id of the error.</param>
        public ErrorFacet(ResourceName about, string from, string errorId) : base(FACET_PREFIX + "error", about, from)
        {
            ErrorId = errorId;
        }

        /// <summary>
        /// From
        /// </summary>
        /// <param name="data"></param>
        public ErrorFacet(JObject data) : base(data)
        {
        }

        /// <summary>
        /// The id of the error.
        /// </summary>
        public string ErrorId
        {
            get { return GetProperty<string>(ERROR_ID); }
            set { SetProperty(ERROR_ID, value); }
        }

        /// <summary>
        /// The error message.
        /// </summary>
        public string Message
        {
            get { return GetProperty<string>(MESSAGE); }
            set { SetProperty(MESSAGE, value); }
        }
    }
}
