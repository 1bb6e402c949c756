namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints
{
    using System;
    using System.Threading.Tasks;
    using Entities.V3;
    using Framework;
    using Hints;

    /// <summary>
    /// Field extensions
    /// </summary>
    public static class FieldExtensions
    {
        /// <summary>
        /// Gets the field properties
        /// </summary>
        /// <param name="glueClient">The glue client</param>
        /// <param name="modelId">The source model id</param>
        /// <param name="modelVersionId">The source model version id</param>
        /// <param name="hints">The call hints</param>
        /// <returns>The task</returns>
        public static async Task<System.Collections.Generic.IList<field_properties_response>> v3_get_field_properties(
            this IGlueClient glueClient,
            Guid modelId,
            Guid modelVersionId,
            RequestHints hints = null)
        {
            // Model id comes before "properties" and the version id after it, so swapping the two
            // Guids builds a different path.
            var fieldRequest = $"field/{modelId}/properties/{modelVersionId}";
            // The call is made under the user's session, so it needs a session already set up on
            // the client; only the payload is returned, without the rest of the response.
            var fieldResponse = await glueClient.Get<System.Collections.Generic.IList<field_properties_response>>(fieldRequest, ClientRequestFlags.UseSession, hints).ConfigureAwait(false);
            return fieldResponse.Payload;
        }
    }
}
