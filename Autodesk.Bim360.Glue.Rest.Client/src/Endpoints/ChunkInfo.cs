/*
 * Describes one chunk of a file as an inclusive byte range, with its chunk number and the whole
 * file's size.
 */
namespace Autodesk.Bim360.Glue.Rest.Client.Endpoints
{
    public class ChunkInfo
    {
        public ChunkInfo() { }

        public ChunkInfo(long from, long to, long totalFileSize, int chunkNumber)
        {
            this.From = from;
            this.To = to;
            this.TotalFileSize = totalFileSize;
            this.ChunkNumber = chunkNumber;
        }

        public long From { get; private set; }
        public long To { get; private set; }
        /// <summary>
        /// To is inclusive, so From 0 and To 99 give a Size of 100.
        /// </summary>
        public long Size { get { return this.To - this.From + 1; } }
        public long TotalFileSize { get; private set; }
        public int ChunkNumber { get; private set; }
    }
}
