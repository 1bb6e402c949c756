/*
 * Extension methods on IGlueClient that run a chunked upload in three steps. v3_upload_data sends
 * the first chunk with JSON metadata as a multipart form and reads an upload id from the
 * response's Location query. v3_upload_chunk sends later chunks as raw octet-stream bodies tagged
 * with that id. v3_upload_commit sends the id with no body and returns the typed payload. Each
 * chunk body wraps the caller's stream in a ReadOnlySubStream sized to chunkInfo.Size, so the
 * stream's position decides which bytes are sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Autodesk.Bim360.Glue.Rest.Client.Framework;
using Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation;
using Autodesk.Bim360.Support.Streams;

namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints
{
    public static class UploadExtensions
    {
        /// <summary>
        /// These two headers go only on the first request and describe the whole upload's media
        /// type and total length, not the single chunk.
        /// </summary>
        public const string UPLOAD_CONTENT_TYPE_HEADER = "X-Upload-Content-Type";
        public const string UPLOAD_CONTENT_LENGTH_HEADER = "X-Upload-Content-Length";

        public static async Task<Guid> v3_upload_data(this IGlueClient glueClient, string url, HttpMethod verb, string metadata, ChunkInfo chunkInfo, Stream data, string contentType, CancellationToken token, TimeSpan? timeout = null)
        {
            if (chunkInfo == null) 
                throw new ArgumentNullException(nameof(chunkInfo));
            if (data == null) 
                throw new ArgumentNullException(nameof(data));

            // The form owns the metadata and payload parts once they are added, and disposing it
            // in the finally block disposes them too.
            MultipartFormDataContent form = new MultipartFormDataContent();
            try
            {
                List<Tuple<string, string>> headers = new List<Tuple<string, string>>();

                StringContent metadataContent =
                    new StringContent(metadata, System.Text.Encoding.UTF8, "application/json");
                form.Add(metadataContent, "metadata");

                ReadOnlySubStream dataSubStream = new ReadOnlySubStream(data, chunkInfo.Size, false);
                StreamContent dataContent = new StreamContent(dataSubStream);
                // The range describes where this chunk sits in the file: From 0, To 1023 and
                // TotalFileSize 4096 give "bytes 0-1023/4096".
                dataContent.Headers.ContentRange = new ContentRangeHeaderValue(chunkInfo.From, chunkInfo.To,
                    chunkInfo.TotalFileSize);
                dataContent.Headers.Add("X-Chunk-Number", "" + chunkInfo.ChunkNumber);
                dataContent.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                dataContent.Headers.ContentLength = chunkInfo.Size;

                form.Add(dataContent, "payload");


                headers = new List<Tuple<string, string>>();
                // A null contentType falls back to "octet-stream".
                headers.Add(Tuple.Create(UPLOAD_CONTENT_TYPE_HEADER, contentType ?? "octet-stream"));
                headers.Add(Tuple.Create(UPLOAD_CONTENT_LENGTH_HEADER, (chunkInfo.TotalFileSize).ToString()));

                IClientRequest request = ClientRequest.Create(verb, url, form, ClientRequestFlags.UseSession, null, Enumerable.Empty<Parameter>(), headers);
                request.Timeout = timeout;

                IClientResponse response =
                    await glueClient.SendNoResponse(request, token)
                        .ConfigureAwait(false);

                IClientResponse rt = response;

                // The server returns the new upload's id as the uploadId query parameter of the
                // Location URI, and later chunk and commit calls pass that id.
                string queryString = rt.Headers.Location.Query;
                var queryParams = HttpUtility.ParseQueryString(queryString);
                Guid gid = Guid.Empty;

                // If uploadId is absent or is not a GUID, the method returns Guid.Empty instead of
                // throwing, so callers must check for it before sending more chunks.
                if (Guid.TryParse(queryParams.Get("uploadId"), out gid) == true)
                {
                    return gid;
                }

                return Guid.Empty;
            }
            finally
            {
                form?.Dispose();
            }
        }


        /// <summary>
        /// Sends one later chunk with the same per-chunk headers as the first, but with no metadata
        /// and no multipart wrapping, and the upload id goes in the query string.
        /// </summary>
        public static async Task v3_upload_chunk(this IGlueClient glueClient, string url, HttpMethod verb, Guid uploadId, ChunkInfo chunkInfo, Stream data, CancellationToken token, TimeSpan? timeout = null)
        {
            StreamContent strm = new StreamContent(new ReadOnlySubStream(data, chunkInfo.Size, false));

            List<Parameter> parameters = new List<Parameter>();
            parameters.Add(new Parameter("uploadId", uploadId.ToString()));

            IClientRequest request = ClientRequest.Create(verb, url, strm, ClientRequestFlags.UseSession, null, parameters, null);

            strm.Headers.Add("X-Chunk-Number", "" + chunkInfo.ChunkNumber);
            strm.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
            strm.Headers.ContentRange = new ContentRangeHeaderValue(chunkInfo.From, chunkInfo.To, chunkInfo.TotalFileSize);
            strm.Headers.ContentLength = chunkInfo.Size;
            request.Timeout = timeout;

            await glueClient.SendNoResponse(request, token)
                         .ConfigureAwait(false);
        }

        /// <summary>
        /// Closes the upload named by uploadId with an empty body and returns the response payload
        /// deserialized as TResponse; it takes no timeout, unlike the chunk calls.
        /// </summary>
        public static async Task<TResponse> v3_upload_commit<TResponse>(this IGlueClient glueClient, string url, HttpMethod verb, Guid uploadId, CancellationToken token)
        {
            List<Parameter> parameters = new List<Parameter>();
            parameters.Add(new Parameter("uploadId", uploadId.ToString()));

            IClientRequest request = ClientRequest.Create(verb, url, null, ClientRequestFlags.UseSession, null, parameters, null);
            
            IClientResponse<TResponse> result =
              await glueClient.Send<TResponse>(request, token)
              .ConfigureAwait(false);

            return result.Payload;
        }
    }
}
