/*
 * Extension methods on IGlueClient for the v3 project model endpoints: listing and counting single
 * and merged models, uploading them, deleting and updating single models. List and count calls
 * build their request through CreateModelListRequest, the only place hints are defaulted and the
 * connection is marked to close. Upload calls hand the project path and the JSON-serialized
 * metadata to v3_upload_data, v3_upload_chunk and v3_upload_commit. The streaming create methods
 * return a Guid, while the chunk and commit methods each take an upload id.
 */
using Autodesk.Bim360.Glue.Entities.V3;
using Autodesk.Bim360.Glue.Rest.Client.Framework;
using Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints
{
    public static class ProjectExtensions
    {
        /// <summary>
        /// Issues a GET on the project's single_models path and returns the deserialized payload as
        /// is.
        /// </summary>
        public static async Task<IList<model_info>> v3_single_models(this IGlueClient glueClient, Guid projectId, Hints.RequestHints hints = null)
        {
            var path = $"projects/{projectId}/single_models";
            var request = CreateModelListRequest(path, HttpMethod.Get, hints);
            IClientResponse<IList<model_info>> response = await glueClient.Send<IList<model_info>>(request).ConfigureAwait(false);
            return response.Payload;
        }

        /// <summary>
        /// Same as v3_single_models, but against the project's merged_models path.
        /// </summary>
        public static async Task<IList<model_info>> v3_merged_models(this IGlueClient glueClient, Guid projectId, Hints.RequestHints hints = null)
        {
            var path = $"projects/{projectId}/merged_models";
            var request = CreateModelListRequest(path, HttpMethod.Get, hints);
            IClientResponse<IList<model_info>> response = await glueClient.Send<IList<model_info>>(request).ConfigureAwait(false);
            return response.Payload;
        }

        /// <summary>
        /// Issues a HEAD request, so no body is read, and takes the count from the first
        /// X-Total-Count header value. A header of "42" yields 42. A missing header makes GetValues
        /// throw, and a non-numeric value makes int.Parse throw.
        /// </summary>
        public static async Task<int> v3_single_models_count(this IGlueClient glueClient, Guid projectId, Hints.RequestHints hints = null)
        {
            var path = $"projects/{projectId}/single_models";
            var request = CreateModelListRequest(path, HttpMethod.Head, hints);
            var response = await glueClient.Send(request).ConfigureAwait(false);
            // Only the first header value is used; any further values are ignored.
            int value = int.Parse(response.Headers.GetValues("X-Total-Count").First());

            return value;
        }
        /// <summary>
        /// Merged-model twin of v3_single_models_count, with the same header parsing and the same
        /// exceptions.
        /// </summary>
        public static async Task<int> v3_merged_models_count(this IGlueClient glueClient, Guid projectId, Hints.RequestHints hints = null)
        {
            var path = $"projects/{projectId}/merged_models";
            var request = CreateModelListRequest(path, HttpMethod.Head, hints);
            var response = await glueClient.Send(request).ConfigureAwait(false);
            int value = int.Parse(response.Headers.GetValues("X-Total-Count").First());

            return value;
        }

        /// <summary>
        /// The model metadata goes out as a JSON string beside the data stream and chunk info. When
        /// no contentType is given it is passed on as null, unlike the merged variant, which
        /// defaults to "nwf".
        /// </summary>
        public static Task<Guid> v3_create_single_model(this IGlueClient glueClient, Guid projectId, create_single_model singleModel, ChunkInfo chunkInfo, Stream data, string contentType = null, CancellationToken token = default(CancellationToken), TimeSpan? timeout = null)
        {
            var path = $"projects/{projectId}/single_models";
            return glueClient.v3_upload_data(path, HttpMethod.Post, Newtonsoft.Json.JsonConvert.SerializeObject(singleModel), chunkInfo, data, contentType, token, timeout);
        }

        /// <summary>
        /// Posts to the same single_models path as the create call, identified by the given
        /// uploadId.
        /// </summary>
        public static Task v3_create_single_model_chunk(this IGlueClient glueClient, Guid projectId, Guid uploadId, ChunkInfo chunkInfo, Stream data, CancellationToken token = default(CancellationToken), TimeSpan? timeout = null)
        {
            var path = $"projects/{projectId}/single_models";
            return glueClient.v3_upload_chunk(path, HttpMethod.Post, uploadId, chunkInfo, data, token, timeout);
        }

        /// <summary>
        /// Commits to the commit sub-path and returns the detailed single model info.
        /// </summary>
        public static Task<single_model_info_detailed> v3_create_single_model_commit(this IGlueClient glueClient, Guid projectId, Guid uploadId, CancellationToken token = default(CancellationToken))
        {
            var path = $"projects/{projectId}/single_models/commit";
            return glueClient.v3_upload_commit<single_model_info_detailed>(path, HttpMethod.Post, uploadId, token);
        }

        /// <summary>
        /// Streaming overload. If no contentType is given it defaults to "nwf".
        /// </summary>
        public static Task<Guid> v3_create_merged_model(this IGlueClient glueClient, Guid projectId, create_merged_model mergedModel, ChunkInfo chunkInfo, Stream data, string contentType = "nwf", CancellationToken token = default(CancellationToken), TimeSpan? timeout = null)
        {
            var path = $"projects/{projectId}/merged_models";

            return glueClient.v3_upload_data(path, HttpMethod.Post, Newtonsoft.Json.JsonConvert.SerializeObject(mergedModel), chunkInfo, data, contentType, token, timeout);
        }

        /// <summary>
        /// Non-streaming overload: posts the create_merged_model body as JSON with session use,
        /// empty hints and an empty Parameter, and returns the detailed merged model.
        /// </summary>
        public static async Task<merged_model_info_detailed> v3_create_merged_model(this IGlueClient glueClient, Guid projectId, create_merged_model updateMergedModel)
        {
            var response = await glueClient.Post<create_merged_model, merged_model_info_detailed>($"projects/{projectId}/merged_models", ClientRequestFlags.UseSession, updateMergedModel, new Hints.RequestHints(), new Parameter()).ConfigureAwait(false);
            return response.Payload;
        }

        public static Task v3_create_merged_model_chunk(this IGlueClient glueClient, Guid projectId, Guid uploadId, ChunkInfo chunkInfo, Stream data, CancellationToken token = default(CancellationToken), TimeSpan? timeout = null)
        {
            var path = $"projects/{projectId}/merged_models";
            return glueClient.v3_upload_chunk(path, HttpMethod.Post, uploadId, chunkInfo, data, token, timeout);
        }

        public static Task<merged_model_info_detailed> v3_create_merged_model_commit(this IGlueClient glueClient, Guid projectId, Guid uploadId, CancellationToken token = default(CancellationToken))
        {
            var path = $"projects/{projectId}/merged_models/commit";
            return glueClient.v3_upload_commit<merged_model_info_detailed>(path, HttpMethod.Post, uploadId, token);
        }

        /// <summary>
        /// Addressed by model id alone, with no project segment in the path.
        /// </summary>
        public static async Task v3_delete_single_model(this IGlueClient glueClient, Guid modelId)
        {
            await glueClient.Delete($"single_models/{modelId}", ClientRequestFlags.UseSession).ConfigureAwait(false);
        }

        /// <summary>
        /// PUTs the update body to the model's own path and returns the updated detailed info.
        /// </summary>
        public static async Task<single_model_info_detailed> v3_update_single_model(this IGlueClient glueClient, Guid modelId, update_single_model updateSingleModel)
        {
            var response = await glueClient.Put<update_single_model, single_model_info_detailed>($"single_models/{modelId}", ClientRequestFlags.UseSession, updateSingleModel).ConfigureAwait(false);
            return response.Payload;
        }

        /// <summary>
        /// Shared by the list and count methods. It builds a session-using request for the given
        /// method and path with no query parameters.
        /// </summary>
        private static IClientRequest CreateModelListRequest(string path, HttpMethod method, Hints.RequestHints hints = null)
        {
            // Stays empty, so the request is created with a zero-length parameter array.
            var queryParameters = new List<Parameter>();

            // A null hints argument is replaced by a default RequestHints, so ClientRequest.Create
            // never receives null.
            if (hints == null)
            {
                hints = new Hints.RequestHints();
            }

            var request = Framework.Implementation.ClientRequest.Create(method, path, ClientRequestFlags.UseSession, hints, queryParameters.ToArray());
            // The request is flagged to close the connection after the exchange.
            request.CloseConnection = true;

            return request;
        }
    }
}
