using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Autodesk.ABus.Facets;

namespace Autodesk.ABus
{
    [Serializable]
    public class ABusException : Exception
    {
        /// <summary>
        /// A new id is made for each instance. The deserialization constructor overwrites it, so
        /// the same id survives a serialization round trip.
        /// </summary>
        private readonly string errorId = Guid.NewGuid().ToString();

        const string ERROR_ID = "ErrorId";

        public ABusException(string message) : base(message)
        {
        }

        public ABusException(string message, Exception exception) : base(message, exception)
        {
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        protected ABusException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // This reads back the value that GetObjectData wrote under the same key. Renaming
            // ERROR_ID on only one side would break deserialization.
            errorId = info.GetString(ERROR_ID);
        }

        public override string Message
        {
            // The message is prefixed with the id, for example "[abc]Timeout". This means
            // ToErrorFacet and any logged message carry the same id as ErrorId.
            get { return "[" + errorId + "]" + base.Message; }
        }

        public string ErrorId
        {
            get { return errorId; }
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // The id must be stored under ERROR_ID, or the serialization constructor cannot
            // restore it.
            info.AddValue(ERROR_ID, errorId);

            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Creates an ErrorFacet object based on the exception.
        /// </summary>
        /// <param name="resourceName">The id of the resource on which the exception occurred.</param>
        /// <param name="serviceId">The id of the service which threw the exception.</param>
        /// <returns>An ErrorFacet object created based on the exception.</returns>
        public ErrorFacet ToErrorFacet(ResourceName resourceName, string serviceId)
        {
            // The error facet gets the same id that appears in the bracketed message prefix.
            var errorFacet = new ErrorFacet(resourceName, serviceId, ErrorId)
            {
                Message = "Failed to collect facets:" + Message
            };

            return errorFacet;
        }
    }
}
