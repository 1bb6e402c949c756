/*
 * Splits an upload of known size into numbered 6 MiB chunks starting at 1, giving each chunk's
 * byte range, the chunk count, progress percent and a read-only stream view of one chunk.
 */
using System;
using System.IO;
using Autodesk.Bim360.Glue.Rest.Client.Endpoints;
using Autodesk.Bim360.Support.Streams;
namespace BIM360GlueAddinsCommon.Upload
{
    public static class ChunkManager
    {
        public const long ChunkSize = 6*1024*1024;

        public static int TotalChunks(long totalSize)
        {
            return (int)Math.Ceiling(totalSize / (double)ChunkSize);
        }

        public static int PercentComplete(ChunkInfo chunkInfo)
        {
            return (int)((chunkInfo.ChunkNumber / (double)TotalChunks(chunkInfo.TotalFileSize)) * 100);
        }

        public static Stream GetSubStream(Stream data, ChunkInfo chunkInfo)
        {
            return new ReadOnlySubStream(data, chunkInfo.From, chunkInfo.Size, false);
        }

        public static ChunkInfo GetChunkInfo(int chunk, long totalSize)
        {
            var totalChunks = TotalChunks(totalSize);

            var start = (chunk - 1)*ChunkSize;

            // The last chunk stops at totalSize: 13 MiB gives three chunks, the third covering 12
            // to 13 MiB.
            var end = chunk == totalChunks ? totalSize : start + ChunkSize;

            return new ChunkInfo(start, end - 1, totalSize, chunk);
        }
    }
}
