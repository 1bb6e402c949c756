/*
 * Write-only stream that copies every write to two underlying streams. Reading, seeking, length
 * and position are unsupported and throw NotSupportedException.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Autodesk.Bim360.Support.Streams {
    public class SplitWriteStream : Stream {
        private readonly Stream main;
        private readonly Stream secondary;

        public SplitWriteStream(Stream main, Stream secondary) {
            this.main = main;
            this.secondary = secondary;
        }

        public override bool CanRead { get { return false; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite {
            // Writable only when both targets are writable.
            get { return main.CanWrite && secondary.CanWrite; }
        }
        public override void Flush() {
            main.Flush();
            secondary.Flush();
        }
        public override long Length { get { throw new NotSupportedException(); } }
        public override long Position {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }
        public override int Read(byte[] buffer, int offset, int count) {
            throw new NotSupportedException();
        }
        public override long Seek(long offset, SeekOrigin origin) {
            throw new NotSupportedException();
        }
        public override void SetLength(long value) {
            throw new NotSupportedException();
        }
        public override void Write(byte[] buffer, int offset, int count) {
            // Synchronous writes go to main before secondary, so an exception from main means
            // secondary receives nothing.
            main.Write(buffer, offset, count);
            secondary.Write(buffer, offset, count);
        }
        public override async Task WriteAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken) {
            // Both writes start together, and this completes when both have; a failure in either
            // surfaces from the await.
            await Task.WhenAll(main.WriteAsync(buffer, offset, count, cancellationToken),
                                secondary.WriteAsync(buffer, offset, count, cancellationToken));
        }

        /// <summary>
        /// Only main is disposed; secondary stays open and usable after this stream is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                main.Dispose();
            }
        }
    }
}
