using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Autodesk.Bim360.Glue.Entities.V3;
using Autodesk.Bim360.Glue.Rest.Client.Framework;
using Autodesk.Bim360.Glue.Rest.Client.Hints;

namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints
{
    /// <summary>
    /// Provides extension methods for MergedModel details.
    /// </summary>
    public static class MergedModelExtensions
    {
        #region Constants

        /// <summary>
        /// Sent as "True" on the NWF download and NWF metadata requests; the thumbnail request does
        /// not send it.
        /// </summary>
        public const string HEADER_NO_EMPTY_NWF = "X-No-Empty-NWF";

        #endregion

        /// <summary>
        /// returns a list of merged model versions.
        /// </summary>
        /// <param name="glueClient">The glue client.</param>
        /// <param name="modelId">The modelId we want to acquire versions for.</param>
        /// <param name="hints">The request hints.</param>
        /// <returns>the list of model info records (basic).</returns>
        public static async Task<IEnumerable<model_info_basic>> v3_merged_model_versions(this IGlueClient glueClient, Guid modelId, RequestHints hints = null)
        {
            string address = "merged_models/" + modelId.ToString() + "/versions";
            // Returns only the payload; any paging or status in the list response is dropped.
            var response = await glueClient.GetWithListResponse<model_info_basic>(address, hints: hints).ConfigureAwait(false);
            return response.Payload;
        }

        /// <summary>
        /// returns the last completed version of a merged model.
        /// </summary>
        /// <param name="glueClient">The glue client.</param>
        /// <param name="modelId">The modelId we want to acquire the last completed version for.</param>
        /// <param name="hints">The request hints.</param>
        /// <returns>the merged model info.</returns>
        public static async Task<merged_model_info_detailed> v3_merged_model_last_completed(this IGlueClient glueClient, Guid modelId, RequestHints hints = null)
        {
            string address = "merged_models/" + modelId.ToString() + "/completed";
            // The hints argument is accepted but not forwarded, so callers cannot influence this
            // request through it.
            var response = await glueClient.Get<merged_model_info_detailed>(address).ConfigureAwait(false);
            return response.Payload;
        }

        /// <summary>
        /// returns a specific or the last completed version of a merged model.
        /// </summary>
        /// <param name="glueClient">The glue client.</param>
        /// <param name="modelId">The modelId we want to acquire versions for.</param>
        /// <param name="versionId">The optional version Id.</param>
        /// <returns>the info (or null).</returns>
        public static async Task<merged_model_info_detailed> v3_merged_model_info(this IGlueClient glueClient, Guid modelId, Guid? versionId = null)
        {
            string address = "merged_models/" + modelId.ToString();
            // With no version id the address points at the merged model itself; with one it
            // becomes merged_models/{id}/versions/{versionId}.
            if (versionId != null)
                address += "/versions/" + versionId;

            var response = await glueClient.Get<merged_model_info_detailed>(address).ConfigureAwait(false);
            return response.Payload;
        }

        /// <summary>
        /// updates a merged model (single chunk version 3.0).
        /// </summary>
        /// <param name="glueClient">The glue client.</param>
        /// <param name="mergedModelId">The mergedModelId we want to update.</param>
        /// <param name="updateMergedModel">The object containing the info for what to update.</param>
        /// <returns>the merged model info of the updated model.</returns>
        public static async Task<merged_model_info_detailed> v3_update_merged_model(this IGlueClient glueClient, Guid mergedModelId, update_merged_model updateMergedModel)
        {
            string address = "merged_models/" + mergedModelId;
            // Fresh hints and an empty Parameter are passed, so this overload never forwards
            // caller hints or extra query values.
            var response = await glueClient.Put<update_merged_model, merged_model_info_detailed>(address, ClientRequestFlags.UseSession, updateMergedModel, new RequestHints(), new Parameter()).ConfigureAwait(false);
            return response.Payload;
        }

        /// <summary>
        /// updates a merged model with uploaded data (version 3.0).
        /// </summary>
        /// <param name="glueClient">The glue client.</param>
        /// <param name="mergedModelId">the merged model id we are updating.</param>
        /// <param name="mergedModel">The object containing the info for what to update.</param>
        /// <param name="chunkInfo">the chunk Info record.</param>
        /// <param name="data">the stream of nwc data describing the file.</param>
        /// <param name="contentType">the content type describing the file format (pdf, dwg, etc).</param>
        /// <param name="token">The cancellation token.</param>
        /// <param name="timeout">an optional timeout - otherwise we use the defaults.</param>
        /// <returns>the merged model info Id of the updated model.</returns>
        public static Task<Guid> v3_update_merged_model(this IGlueClient glueClient, Guid mergedModelId, update_merged_model mergedModel, ChunkInfo chunkInfo, Stream data, string contentType = "nwf", CancellationToken token = default(CancellationToken), TimeSpan? timeout = null)
        {
            string moduleAddress = "merged_models/" + mergedModelId.ToString();
            // The update record is serialized to JSON here and sent alongside the data; when
            // chunkInfo is given, the remaining chunks go through v3_update_merged_model_chunk and
            // the upload is finished with v3_update_merged_model_commit.
            return glueClient.v3_upload_data(moduleAddress, HttpMethod.Put, Newtonsoft.Json.JsonConvert.SerializeObject(mergedModel), chunkInfo, data, contentType, token, timeout);
        }

        /// <summary>
        /// uploads a chunk of a merged model update (version 3.0).
        /// </summary>
        /// <param name="glueClient">The glue client.</param>
        /// <param name="mergedModelId">the merged model id we are updating.</param>
        /// <param name="uploadId">the chunked upload identifier.</param>
        /// <param name="chunkInfo">the chunk Info record.</param>
        /// <param name="data">the stream of nwc data describing the file.</param>
        /// <param name="token">The cancellation token.</param>
        /// <param name="timeout">an optional timeout - otherwise we use the defaults.</param>
        /// <returns>task to await.</returns>
        public static Task v3_update_merged_model_chunk(this IGlueClient glueClient, Guid mergedModelId, Guid uploadId, ChunkInfo chunkInfo, Stream data, CancellationToken token = default(CancellationToken), TimeSpan? timeout = null)
        {
            string moduleAddress = "merged_models/" + mergedModelId.ToString();
            // Chunks use the same base address as the initial upload, and they are tied together
            // by uploadId.
            return glueClient.v3_upload_chunk(moduleAddress, HttpMethod.Put, uploadId, chunkInfo, data, token, timeout);
        }

        /// <summary>
        /// commit an upload.
        /// </summary>
        /// <param name="glueClient">The glue client.</param>
        /// <param name="mergedModelId">the merged model id we are updating.</param>
        /// <param name="uploadId">the chunked upload identifier.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>the merged model info of the updated model.</returns>
        public static Task<merged_model_info_detailed> v3_update_merged_model_commit(this IGlueClient glueClient, Guid mergedModelId, Guid uploadId, CancellationToken token = default(CancellationToken))
        {
            // Commit goes to a separate "/commit" address, unlike the chunk calls, and returns the
            // detailed info rather than just an id.
            string moduleAddress = "merged_models/" + mergedModelId.ToString() + "/commit";
            return glueClient.v3_upload_commit<merged_model_info_detailed>(moduleAddress, HttpMethod.Put, uploadId, token);
        }

        /// <summary>
        /// reads a merged model data.
        /// </summary>
        /// <param name="glueClient">The glue client.</param>
        /// <param name="mergedModelId">The modelId we want to acquire.</param>
        /// <param name="mergedModelVersionId">an optional version identifier.</param>
        /// <param name="startByte">The starting byte to read .. or null.</param>
        /// <param name="endByte">The ending byte - or null.</param>
        /// <returns>the data stream read from the NWF file.</returns>
        public static async Task<Stream> v3_download_nwf(this IGlueClient glueClient, Guid mergedModelId, Guid? mergedModelVersionId, long? startByte, long? endByte)
        {
            string address = "merged_models/" + mergedModelId;
            // The version segment is added before "/nwf" so that both the latest and a specific
            // version resolve to the same file path shape.
            if (mergedModelVersionId != null)
                address += "/versions/" + mergedModelVersionId;

            address += "/nwf";

            // The request is built by hand rather than through the typed Get helpers so that the
            // custom header and a byte range can be attached; the session flag is set explicitly
            // here.
            var request = Framework.Implementation.ClientRequest.Create(HttpMethod.Get, address, hints: null, flags: ClientRequestFlags.UseSession, query: new List<Parameter>(), headers: new[] { Tuple.Create(HEADER_NO_EMPTY_NWF, bool.TrueString) });

            // A range is only applied when both bounds are given; supplying just one of startByte
            // or endByte is silently ignored and the whole file is requested.
            if (startByte.HasValue && endByte.HasValue)
                request.ContentRange = new System.Net.Http.Headers.RangeHeaderValue(startByte, endByte);

            // The raw response is kept rather than parsed, because the body is binary model data
            // returned to the caller as a stream.
            var response = await glueClient.Send(request).ConfigureAwait(false);

            // The returned stream belongs to the caller, who must dispose it once reading is done.
            var stream = await response.GetStream().ConfigureAwait(false);
            return stream;
        }

        /// <summary>
        /// reads a merged model metadata.
        /// </summary>
        /// <param name="glueClient">The glue client.</param>
        /// <param name="mergedModelId">The modelId we want to acquire.</param>
        /// <param name="mergedModelVersionId">an optional version identifier.</param>
        /// <returns>the metadata of the NWF file.</returns>
        public static async Task<object_info> v3_nwf_metadata(this IGlueClient glueClient, Guid mergedModelId, Guid? mergedModelVersionId)
        {
            string address = "merged_models/" + mergedModelId;
            if (mergedModelVersionId != null)
                address += "/versions/" + mergedModelVersionId;

            address += "/nwf/metadata";

            // Unlike the NWF download, this request passes no flags, so the session flag is not
            // set; it carries the same header as the download.
            var request = Framework.Implementation.ClientRequest.Create(HttpMethod.Get, address, query: new List<Parameter>(), headers: new[] { Tuple.Create(HEADER_NO_EMPTY_NWF, bool.TrueString) });
            // The typed Send parses the body as JSON into object_info, so this call expects
            // metadata rather than file bytes.
            var response = await glueClient.Send<object_info>(request).ConfigureAwait(false);
            return response.Payload;
        }

        /// <summary>
        /// reads a merged model thumbnail.
        /// </summary>
        /// <param name="glueClient">The glue client.</param>
        /// <param name="modelId">The modelId we want to acquire.</param>
        /// <param name="versionId">an optional version identifier.</param>
        /// <param name="thumbnailSize">the thumbnail size (175x175 is the only one supported).</param>
        /// <returns>the data stream containing the image.</returns>
        public static async Task<Stream> v3_merged_model_thumbnail(this IGlueClient glueClient, Guid modelId, Guid? versionId = null, string thumbnailSize = "175x175")
        {
            var sb = new StringBuilder();
            sb.Append("merged_models/");
            sb.Append(modelId);
            // The address follows the same optional-version pattern as the NWF calls, ending in
            // "/thumbnail".
            if (versionId != null)
            {
                sb.Append("/versions/");
                sb.Append(versionId);
            }

            sb.Append("/thumbnail");

            var address = sb.ToString();
            var arguments = new List<Parameter>();
            // The size goes out as a query value rather than a path segment; the default "175x175"
            // is the only size the docs list.
            arguments.Add(new Parameter("thumbnailSize", thumbnailSize));

            var request = Framework.Implementation.ClientRequest.Create(HttpMethod.Get, address, flags: ClientRequestFlags.UseSession, query: arguments.ToArray());
            var response = await glueClient.Send(request).ConfigureAwait(false);
            // The caller receives image bytes as a stream and is responsible for disposing it.
            var stream = await response.GetStream().ConfigureAwait(false);
            return stream;
        }
    }
}
