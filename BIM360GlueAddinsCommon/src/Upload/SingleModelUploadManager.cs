using System;
using System.IO;
using System.Threading.Tasks;
using Autodesk.Bim360.Glue.Entities.V3;
using Autodesk.Bim360.Glue.Rest.Client;
using Autodesk.Bim360.Glue.Rest.Client.Endpoints;

namespace BIM360GlueAddinsCommon.Upload
{
    /// <summary>
    /// Uploads a new single model in chunks of ChunkManager.ChunkSize: the first chunk starts the
    /// upload with the model's name and collection, the rest follow under the upload id, then the
    /// commit returns the stored model version.
    /// </summary>
    public static class CreateSingleModelUploadManager
    {
        public static Task<single_model_info_detailed> CreateSingleModel(IGlueClient client, Guid projectId, string name, Guid parentFolderId, Stream data, Action<int> percentComplete)
        {
            var model = new create_single_model { model_name = name, parent_folder_id = parentFolderId };
            return SingleModelUpload.Run(data, percentComplete,
                (chunk, stream) => client.v3_create_single_model(projectId, model, chunk, stream),
                (uploadId, chunk, stream) => client.v3_create_single_model_chunk(projectId, uploadId, chunk, stream),
                uploadId => client.v3_create_single_model_commit(projectId, uploadId));
        }
    }

    /// <summary>
    /// Uploads a new version of the single model of that name in the project, in chunks as
    /// CreateSingleModelUploadManager does; a null folder leaves the model where it is.
    /// </summary>
    public static class UpdateSingleModelUploadManager
    {
        public static Task<single_model_info_detailed> UpdateSingleModel(IGlueClient client, Guid projectId, string name, Guid? parentFolderId, Stream data, Action<int> percentComplete)
        {
            var model = new legacy_update_single_model { model_name = name, parent_folder_id = parentFolderId };
            return SingleModelUpload.Run(data, percentComplete,
                (chunk, stream) => client.v3_legacy_update_single_model(projectId, model, chunk, stream),
                (uploadId, chunk, stream) => client.v3_legacy_update_single_model_chunk(projectId, uploadId, chunk, stream),
                uploadId => client.v3_legacy_update_single_model_commit(projectId, uploadId));
        }
    }

    internal static class SingleModelUpload
    {
        /// <summary>
        /// Sends chunk 1 through start, chunks 2..n through next, then commits; percentComplete
        /// gets the share of chunks sent after each one, e.g. 50 then 100 for two chunks.
        /// </summary>
        public static async Task<single_model_info_detailed> Run(Stream data, Action<int> percentComplete,
            Func<ChunkInfo, Stream, Task<Guid>> start,
            Func<Guid, ChunkInfo, Stream, Task> next,
            Func<Guid, Task<single_model_info_detailed>> commit)
        {
            long totalSize = data.Length;
            int totalChunks = ChunkManager.TotalChunks(totalSize);
            Guid uploadId = Guid.Empty;

            for (int chunkNumber = 1; chunkNumber <= totalChunks; chunkNumber++)
            {
                ChunkInfo chunk = ChunkManager.GetChunkInfo(chunkNumber, totalSize);
                using (Stream chunkData = ChunkManager.GetSubStream(data, chunk))
                {
                    if (chunkNumber == 1)
                    {
                        uploadId = await start(chunk, chunkData).ConfigureAwait(false);
                    }
                    else
                    {
                        await next(uploadId, chunk, chunkData).ConfigureAwait(false);
                    }
                }
                percentComplete?.Invoke(ChunkManager.PercentComplete(chunk));
            }

            return await commit(uploadId).ConfigureAwait(false);
        }
    }
}
