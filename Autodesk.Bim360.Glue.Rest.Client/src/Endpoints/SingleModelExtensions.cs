using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Autodesk.Bim360.Glue.Entities.V3;
using Autodesk.Bim360.Glue.Rest.Client.Framework;
using Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation;
using Autodesk.Bim360.Glue.Rest.Client.Hints;
using Newtonsoft.Json;

namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints
{
    /// <summary>
    /// Extension methods over IGlueClient for the v3 single_models endpoints. Every call here sends
    /// with ClientRequestFlags.UseSession.
    /// </summary>
    public static class SingleModelExtensions
    {
        /// <summary>
        /// Gets a list of all the versions associated with a single model.
        /// </summary>
        /// <param name="glueClient">The client used to make the remote call.</param>
        /// <param name="modelId">The model id to get list of the versions for.</param>
        /// <param name="hints">hints used for client request.</param>
        /// <returns>An enumerable list of all versions of the model.</returns>
        public static async Task<IEnumerable<model_info_basic>> v3_single_model_versions(this IGlueClient glueClient, Guid modelId, RequestHints hints = null)
        {
            // The trailing slash on the versions path is part of the request path as sent.
            string query = string.Format("single_models/{0}/versions/", modelId);
            var response = await glueClient.GetWithListResponse<model_info_basic>(query, ClientRequestFlags.UseSession, hints).ConfigureAwait(false);

            return response.Payload;
        }

        /// <summary>
        /// Gets a single model's information using the model_id. will default to the version_number of null which will return the 
        /// last succesfully published version.
        /// </summary>
        /// <param name="glueClient">The client used to make the remote call.</param>
        /// <param name="modelId">The id to get the information for.</param>
        /// <param name="versionId">The version to query for.</param>
        /// <returns>The description of the single model.</returns>
        public static async Task<single_model_info_detailed> v3_single_model_info(this IGlueClient glueClient, Guid modelId, Guid? versionId = null)
        {
            string query = string.Format("single_models/{0}", modelId);
            // Without a version the path stays at single_models/{id}; with one,
            // /versions/{versionId} is appended, e.g. single_models/{id}/versions/{versionId}.
            if (versionId.HasValue)
            {
                query = query + "/versions/" + versionId;
            }

            var response = await glueClient.Get<single_model_info_detailed>(query, ClientRequestFlags.UseSession).ConfigureAwait(false);

            return response.Payload;
        }

        /// <summary>
        /// Starts an upload: the model is serialized to JSON and sent with an optional data stream
        /// and content type. The returned Guid is passed as uploadId to the chunk and commit calls.
        /// </summary>
        public static Task<Guid> v3_update_single_model(
            this IGlueClient glueClient,
            Guid singleModelId,
            update_single_model singleModel,
            ChunkInfo chunkInfo,
            Stream data,
            string contentType = null,
            CancellationToken token = new CancellationToken(),
            TimeSpan? timeout = null)
        {
            return glueClient.v3_upload_data(
                string.Format("single_models/{0}", singleModelId),
                HttpMethod.Put,
                JsonConvert.SerializeObject(singleModel), // optional part: serialized model
                chunkInfo,
                data, // optional part: stream with data
                contentType, // optional part: MIMEContentType for data
                token, // optional parameters below
                timeout);
        }

        /// <summary>
        /// Sends one further chunk of an upload begun by v3_update_single_model, identified by
        /// uploadId. It uses the same path and PUT method as the start call.
        /// </summary>
        public static Task v3_update_single_model_chunk(
            this IGlueClient glueClient,
            Guid singleModelId,
            Guid uploadId,
            ChunkInfo chunkInfo,
            Stream data,
            CancellationToken token = new CancellationToken(),
            TimeSpan? timeout = null)
        {
            return glueClient.v3_upload_chunk(
                string.Format("single_models/{0}", singleModelId),
                HttpMethod.Put,
                uploadId,
                chunkInfo,
                data,
                token, // optional parameters below
                timeout);
        }

        /// <summary>
        /// Finishes an upload by PUT to the /commit sub-path with the uploadId from the start call,
        /// and returns the resulting model details.
        /// </summary>
        public static Task<single_model_info_detailed> v3_update_single_model_commit(
            this IGlueClient glueClient,
            Guid singleModelId,
            Guid uploadId,
            CancellationToken token = new CancellationToken())
        {
            // Takes no timeout, unlike the start and chunk calls.
            return glueClient.v3_upload_commit<single_model_info_detailed>(
                string.Format("single_models/{0}/commit", singleModelId),
                HttpMethod.Put,
                uploadId,
                token);
        }

        /// <summary>
        /// Gets the thumbnail associated with a single model/revision.
        /// </summary>
        /// <param name="glueClient">The client used to make the remote call.</param>
        /// <param name="modelId">The id to get the information for.</param>
        /// <param name="versionId">The version to query for. If null will default to the last version which was successfully published.</param>
        /// <param name="thumbnailSize">The dimensions of thumbnail to return. This defaults to 175x175 which is the default thumbnail.</param>
        /// <returns>A stream with the thumbnail image.</returns>
        public static async Task<Stream> v3_single_model_thumbnail(this IGlueClient glueClient, Guid modelId, Guid? versionId = null, string thumbnailSize = "175x175")
        {
            var query = new StringBuilder();
            query.Append("single_models/");
            query.Append(modelId);
            if (versionId.HasValue)
            {
                query.Append("/versions/");
                query.Append(versionId);
            }
            // The thumbnail segment always comes last, after the optional version segment, e.g.
            // single_models/{id}/thumbnail or single_models/{id}/versions/{versionId}/thumbnail.
            query.Append("/thumbnail");

            string resquestPathFull = query.ToString();

            var parameters = new List<Parameter>();
            // thumbnailSize is always sent as a query parameter, even when it is the default
            // "175x175".
            parameters.Add(new Parameter("thumbnailSize", thumbnailSize));

            // Built as a raw ClientRequest and sent with Send rather than a typed Get, so the
            // response body is read as a stream instead of deserialized.
            var request = ClientRequest.Create(HttpMethod.Get, resquestPathFull, null, ClientRequestFlags.UseSession, null, parameters.ToArray());
            IClientResponse response =await glueClient.Send(request).ConfigureAwait(false);
            // The caller receives the response stream and is responsible for reading and disposing
            // it.
            Stream result = await response.GetStream();

            return result;
        }

        /// <summary>
        /// Get all auto_cad properties associated with a single model's revision.
        /// </summary>
        /// <param name="glueClient">The client used to make the remote call.</param>
        /// <param name="modelId">The id to get the information for.</param>
        /// <param name="versionId">The version to query for. If null will default to the last version which was successfully published.</param>
        /// <returns>List of autocad properties.</returns>
        public static async Task<IEnumerable<model_properties>> v3_single_model_properties(this IGlueClient glueClient, Guid modelId, Guid? versionId = null)
        {            
            var query = new StringBuilder();
            query.Append("single_models/");
            query.Append(modelId);
            if (versionId.HasValue)
            {
                query.Append("/versions/");
                query.Append(versionId);
            }
            // The properties segment comes after the optional version segment.
            query.Append("/properties");

            string resquestPathFull = query.ToString();

            var request = ClientRequest.Create(HttpMethod.Get, resquestPathFull, null, ClientRequestFlags.UseSession, null, null);
            IClientResponse<IEnumerable<model_properties>> response = await glueClient.SendWithListResponse<model_properties>(request).ConfigureAwait(false);

            return response.Payload;
        }
    }
}
