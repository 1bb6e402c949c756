/*
 * Small unit checks of support types: a dictionary that holds a set of values per key, a stream
 * that copies each write to a second stream, an upper-case hex string hash, and the begin and end
 * cycle of a console task service through a test subclass.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autodesk.Bim360.Support;
using Autodesk.Bim360.Support.Security;
using Autodesk.Bim360.Support.Services;
using Autodesk.Bim360.Support.Streams;
using Xunit;

namespace BackEnd.Tests
{
    public class SupportTests
    {
        [Fact]
        public void MultiValueDictionaryKeepsASetPerKey()
        {
            var map = new MultiValueDictionary<string, int>();
            map.Add("a", 1);
            // Adding the same pair twice keeps one copy, so a ends with two values, not three.
            map.Add("a", 1);
            map.Add("a", 2);
            map.Add("b", 3);
            Assert.True(map.Contains("a", 2));
            Assert.Equal(2, map["a"].Count);
            map.Remove("a", 1);
            map.Remove("a", 2);
            // Removing a key's last value removes the key too.
            Assert.False(map.ContainsKey("a"));
            Assert.Equal(new[] { 3 }, map.Values.ToArray());
        }

        [Fact]
        public void SplitWriteStreamCopiesEachWrite()
        {
            var main = new MemoryStream();
            var copy = new MemoryStream();
            var split = new SplitWriteStream(main, copy);
            split.Write(new byte[] { 1, 2, 3 }, 0, 3);
            Assert.Equal(main.ToArray(), copy.ToArray());
            // The split stream is write-only, so Read throws NotSupportedException.
            Assert.Throws<NotSupportedException>(() => split.Read(new byte[1], 0, 1));
        }

        [Fact]
        public void StringHashIsUpperCaseSha1Hex()
        {
            // Forty hex digits make a 160-bit digest, written in upper case.
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", StringHash.GetHashString("abc"));
        }

        /// <summary>
        /// Records the token it was started with and whether cleanup ran; its task blocks until
        /// that token is cancelled, then throws so it ends as cancelled.
        /// </summary>
        private class CountingService : ConsoleTaskService
        {
            public readonly ManualResetEventSlim Started = new ManualResetEventSlim();
            public bool CleanedUp;
            public CancellationToken Token;

            protected override Task StartTask(CancellationToken ct)
            {
                Token = ct;
                return Task.Run(() =>
                {
                    Started.Set();
                    ct.WaitHandle.WaitOne();
                    ct.ThrowIfCancellationRequested();
                }, ct);
            }

            protected override void OnStartup() { }
            protected override void OnCleanup() { CleanedUp = true; }
            protected override void OnHandleException(Exception e) { }
        }

        [Fact]
        public void ConsoleServiceRunsItsTaskUntilEnd()
        {
            var service = new CountingService();
            service.Begin();
            Assert.True(service.Started.Wait(TimeSpan.FromSeconds(10)));
            // End cancels the running task and has run OnCleanup by the time it returns, which the
            // next assertion relies on.
            service.End();
            Assert.True(service.CleanedUp);

            // Begun again, the task gets a token that the first End did not cancel.
            service.Started.Reset();
            service.Begin();
            Assert.True(service.Started.Wait(TimeSpan.FromSeconds(10)));
            Assert.False(service.Token.IsCancellationRequested);
            service.End();
        }
    }
}
