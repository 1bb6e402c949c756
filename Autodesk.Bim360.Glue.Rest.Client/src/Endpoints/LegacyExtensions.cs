/*
 * Extension methods on IGlueClient that call legacy REST routes for folder trees, merged and
 * single model details, metadata, latest versions, downloads and chunked single-model uploads.
 * Most methods build a URL path from GUIDs, send a typed Get, Put or Post with
 * ClientRequestFlags.UseSession, and return the response Payload unchanged. The download method
 * instead builds a ClientRequest itself so it can add an optional format parameter and a byte
 * range, and it returns the raw body stream. A single-model update spans three calls that must
 * share one project ID and upload ID: the first call returns the upload ID, chunk calls send more
 * data under it, and a commit call completes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Autodesk.Bim360.Glue.Entities;
using Autodesk.Bim360.Glue.Entities.V3;
using Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2;
using Autodesk.Bim360.Glue.Rest.Client.Framework;
using Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation;
using Autodesk.Bim360.Glue.Rest.Client.Hints;
using Autodesk.Bim360.Support.Enum;
using Newtonsoft.Json;

namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints
{
    /// <summary>
    /// Legacy classes and values for maintenance only
    /// </summary>
    public static class LegacyExtensions
    {
        #region Basic Operations

        /// <summary>
        /// Returns the folder_info entries that the legacy folder_tree route gives for one folder
        /// of a project.
        /// </summary>
        public static async Task<IList<folder_info>> v3_legacy_folder_tree(this IGlueClient glueClient, Guid projectId, Guid folderId)
        {
            // Each Guid is concatenated in its default hyphenated form, so the path reads
            // /legacy/projects/{projectId}/folder_tree/{folderId}.
            var urlPath = "/legacy/projects/" + projectId + "/folder_tree/" + folderId;

            var response = (await glueClient.Get<IList<folder_info>>(urlPath, ClientRequestFlags.UseSession).ConfigureAwait(false));

            var resPayload = response.Payload;

            return resPayload;
        }

        /// <summary>
        /// Uses the same folder_tree route as the folder overload, but with the fixed segment
        /// single_models in place of a folder ID, giving the root for single models.
        /// </summary>
        public static async Task<IList<folder_info>> v3_legacy_folder_tree_single_model_root(this IGlueClient glueClient, Guid projectId)
        {
            var urlPath = "/legacy/projects/" + projectId + "/folder_tree/single_models";

            var response = (await glueClient.Get<IList<folder_info>>(urlPath, ClientRequestFlags.UseSession).ConfigureAwait(false));

            var resPayload = response.Payload;

            return resPayload;
        }

        /// <summary>
        /// Like the single-model root call, but with the fixed segment merged_models, giving the
        /// root for merged models.
        /// </summary>
        public static async Task<IList<folder_info>> v3_legacy_folder_tree_merged_model_root(this IGlueClient glueClient, Guid projectId)
        {
            var urlPath = "/legacy/projects/" + projectId + "/folder_tree/merged_models";

            var response = (await glueClient.Get<IList<folder_info>>(urlPath, ClientRequestFlags.UseSession).ConfigureAwait(false));

            var resPayload = response.Payload;

            return resPayload;
        }

        /// <summary>
        /// Lists the single models that belong to a merged model version, as detailed info records.
        /// </summary>
        public static async Task<IList<single_model_info_detailed>> v3_legacy_sub_models(this IGlueClient glueClient, Guid modelVersionId)
        {
            var response = await glueClient.Get<IList<single_model_info_detailed>>
                ($"/legacy/merged_models/{modelVersionId}/single_models", ClientRequestFlags.UseSession).ConfigureAwait(false);

            // The result is read through the IClientResponse interface, which the Get result
            // converts to, and only its Payload is used.
            IClientResponse<IList<single_model_info_detailed>> obj = response;

            var resPayload = obj.Payload;

            return resPayload;
        }

        /// <summary>
        /// Sends updateMergedModel as the Put body and returns the merged model details that the
        /// service answers with; an empty RequestHints and a new Parameter are passed instead of
        /// caller values.
        /// </summary>
        public static async Task<merged_model_info_detailed> v3_legacy_update_merged_model(this IGlueClient glueClient, Guid mergedModelVersionId, update_merged_model updateMergedModel)
        {
            var response = await glueClient.Put<update_merged_model, merged_model_info_detailed>(
                "legacy/merged_models/" + mergedModelVersionId,
                ClientRequestFlags.UseSession,
                updateMergedModel,
                new RequestHints(), new Parameter()).ConfigureAwait(false);

            var resPayload = response.Payload;

            return resPayload;
        }

        /// <summary>
        /// Passes hints through to Get unchanged, so the default null reaches Get as is.
        /// </summary>
        public static async Task<merged_model_info_detailed> v3_legacy_merged_model_info(this IGlueClient glueClient, Guid modelVersionId, RequestHints hints = null)
        {
            var urlPath = "legacy/merged_models/" + modelVersionId;

            var response = await glueClient.Get<merged_model_info_detailed>(urlPath, ClientRequestFlags.UseSession, hints).ConfigureAwait(false);

            var resPayload = response.Payload;

            return resPayload;
        }

        /// <summary>
        /// Downloads single model from legacy service.
        /// </summary>
        /// <param name="modelVersionId">ID of model version to be downloaded.</param>
        /// <param name="startByte">Should be utilized for Range requests, position of first byte that should be downloaded.
        /// Ignored when <see langword="null"/></param>
        /// <param name="endByte">Should be utilized for Range requests, position of last byte that should be downloaded.
        /// Ignored when <see langword="null"/></param>
        /// <param name="format">Target format (optional).</param>
        public static async Task<Stream> v3_legacy_single_model_download(this IGlueClient glueClient, Guid modelVersionId, long? startByte, long? endByte, string format = null)
        {
            // A format parameter is added only when format is not null; an empty string still
            // counts as a value and is sent.
            var parameters = new List<Parameter>();

            if (format != null)
            {
                parameters.Add(new Parameter("format", format));
            }

            var urlPath = "legacy/single_models/" + modelVersionId + "/download";
            // The request is built directly rather than through Get so that a range can be set on
            // it before it is sent.
            var request = ClientRequest.Create(HttpMethod.Get, urlPath, null, ClientRequestFlags.UseSession, null, parameters);

            // The range is set only when both bounds are given; with only one bound, or none, no
            // range is set and the request asks for the full file. HTTP ranges include both ends,
            // so startByte 0 and endByte 1023 cover the first 1024 bytes.
            if (startByte.HasValue && endByte.HasValue)
            {
                request.ContentRange = new RangeHeaderValue(startByte, endByte);
            }

            var response = (await glueClient.Send(request).ConfigureAwait(false)); ;

            // The body is handed back as a stream, not deserialized, so the caller reads the model
            // bytes directly.
            var result = await response.GetStream().ConfigureAwait(false);

            return result;
        }

        /// <summary>
        /// Fetches metadata for one single-model version, passing a new, empty RequestHints.
        /// </summary>
        public static async Task<legacy_model_object_info> v3_legacy_single_model_metadata(this IGlueClient glueClient, Guid versionId)
        {
            var urlPath = "legacy/single_models/" + versionId + "/metadata";

            var response = (await glueClient.Get<legacy_model_object_info>(urlPath, ClientRequestFlags.UseSession, new RequestHints()).ConfigureAwait(false));

            var resPayload = response.Payload;

            return resPayload;
        }

        /// <summary>
        /// Batch overload: posts the batch_get_model_metadata body and gets one metadata record per
        /// model the service returns.
        /// </summary>
        public static async Task<IList<legacy_model_object_info>>
            v3_legacy_single_model_metadata(this IGlueClient glueClient, batch_get_model_metadata batchMetadata,
             ModelFormat format, RequestHints hints = null, bool getLatestVersions = false)
        {
            // Both query parameters are always sent: format as the string that
            // Enum<ModelFormat>.ToString gives, and get_latest_version as "1" when
            // getLatestVersions is true, otherwise "0".
            var parameters = new []
            {
                new Parameter("format", Enum<ModelFormat>.ToString(format)),
                getLatestVersions ? new Parameter("get_latest_version", "1") : new Parameter("get_latest_version", "0")
            };

            var resp = (await glueClient.Post<batch_get_model_metadata, IList<legacy_model_object_info>>
                            ("legacy/single_models/metadata", ClientRequestFlags.UseSession,
                                                           batchMetadata, hints, parameters).ConfigureAwait(false));

            var resPayLoad = resp.Payload;

            return resPayLoad;
        }

        /// <summary>
        /// Asks the latest_version route which version is current for the model that versionId
        /// belongs to.
        /// </summary>
        public static async Task<legacy_model_version_info>
            v3_legacy_single_model_latest_version(this IGlueClient glueClient, Guid versionId)
        {
            var urlPath = "legacy/single_models/" + versionId + "/latest_version";

            var response = (await glueClient.Get<legacy_model_version_info>(urlPath, ClientRequestFlags.UseSession, new RequestHints()).ConfigureAwait(false));

            var resPayload = response.Payload;

            return resPayload;
        }

        /// <summary>
        /// Batch overload of the latest-version lookup: posts batch_get_model_latest_version and
        /// passes null for parameters, so no query parameters are added.
        /// </summary>
        public static async Task<IList<legacy_model_version_info>> v3_legacy_single_model_latest_version(this IGlueClient glueClient,
                                                                  batch_get_model_latest_version batchVersions,
                                                                  RequestHints hints = null)
        {
            var response = (await glueClient.Post<batch_get_model_latest_version, IList<legacy_model_version_info>>
                                ("legacy/single_models/latest_version", ClientRequestFlags.UseSession, batchVersions,
                                 hints, null).ConfigureAwait(false));

            var result = response.Payload;

            return result;
        }

        public static Task<Guid> v3_legacy_update_single_model(this IGlueClient glueClient,
                                                               Guid projectId,
                                                               legacy_update_single_model singleModel,
                                                               ChunkInfo chunkInfo,
                                                               Stream data,
                                                               string contentType = null,
                                                               CancellationToken token = default(CancellationToken),
                                                               TimeSpan? timeout = null)
        {
            // The model description travels as a JSON string alongside the data stream;
            // the returned Guid is the upload ID that later chunk and commit calls must reuse with
            // the same projectId.
            return glueClient.v3_upload_data("legacy/projects/" + projectId + "/single_models",
                                                       HttpMethod.Put,
                                                       JsonConvert.SerializeObject(singleModel),
                                                       chunkInfo,
                                                       data,
                                                       contentType,
                                                       token,
                                                       timeout);
        }

        /// <summary>
        /// Sends one further chunk of an upload that v3_legacy_update_single_model started, using
        /// the same single_models route and PUT method, and uploadId to tie the chunk to that
        /// upload.
        /// </summary>
        public static Task v3_legacy_update_single_model_chunk(this IGlueClient glueClient,
                                                               Guid projectId,
                                                               Guid uploadId,
                                                               ChunkInfo chunkInfo,
                                                               Stream data,
                                                               CancellationToken token = default(CancellationToken),
                                                               TimeSpan? timeout = null)
        {
            return glueClient.v3_upload_chunk("legacy/projects/" + projectId + "/single_models",
                                                        HttpMethod.Put,
                                                        uploadId,
                                                        chunkInfo,
                                                        data,
                                                        token,
                                                        timeout);
        }

        /// <summary>
        /// Completes the upload named by uploadId through the route with /commit appended, and
        /// returns the resulting single model details; it takes no data or chunk info, so every
        /// chunk must be sent before this call.
        /// </summary>
        public static Task<single_model_info_detailed> v3_legacy_update_single_model_commit(this IGlueClient glueClient,
                                                                                            Guid projectId,
                                                                                            Guid uploadId,
                                                                                            CancellationToken token = default(CancellationToken))
        {
            // The projectId must match the one used to start the upload, since the commit route is
            // built from it.
            return glueClient.v3_upload_commit<single_model_info_detailed>("legacy/projects/" + projectId + "/single_models/commit",
                                                            HttpMethod.Put,
                                                            uploadId,
                                                            token);
        }

        /// <summary>
        /// The reverse of v3_legacy_sub_models: lists the merged models that contain the given
        /// single-model version, as basic model info.
        /// </summary>
        public static async Task<IList<model_info_basic>> v3_legacy_merged_models_by_single_model(this IGlueClient glueClient, Guid modelVersionId)
        {
            var response = await glueClient.Get<IList<model_info_basic>>
                ($"/legacy/single_models/{modelVersionId}/merged_models", ClientRequestFlags.UseSession).ConfigureAwait(false);

            IClientResponse<IList<model_info_basic>> obj = response;

            var resPayload = obj.Payload;

            return resPayload;
        }
        #endregion Basic Operations
    }
}
