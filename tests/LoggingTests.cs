/*
 * Tests the static LogManager. With no adapter, loggers report every level disabled and their
 * calls have no visible effect. With an adapter, each logger request is answered by it. ListLogger
 * records each write as level, message and optional exception message, with only trace switched
 * off. The adapter test restores the previous adapter in a finally block. The LogManager
 * collection keeps this class from running in parallel with other classes of that collection.
 */
using System;
using System.Collections.Generic;
using Autodesk.Bim360.Logging;
using Autodesk.Bim360.Logging.Implementation;
using Xunit;

namespace BackEnd.Tests
{
    [Collection("LogManager")]
    public class LoggingTests
    {
        private class ListLogger : AbstractLogger
        {
            public readonly List<string> Lines = new List<string>();

            public ListLogger(string name) : base(name)
            {
            }

            public override bool IsAuditEnabled { get { return true; } }
            /// <summary>
            /// The only disabled level, so the Trace call in the test must add no line.
            /// </summary>
            public override bool IsTraceEnabled { get { return false; } }
            public override bool IsDebugEnabled { get { return true; } }
            public override bool IsInfoEnabled { get { return true; } }
            public override bool IsWarnEnabled { get { return true; } }
            public override bool IsErrorEnabled { get { return true; } }
            public override bool IsFatalEnabled { get { return true; } }

            protected override void WriteInternal(LogLevel level, object message, Exception exception)
            {
                // A Warn with message "w 2" and exception "boom" records "Warn w 2 !boom".
                Lines.Add(level + " " + message + (exception != null ? " !" + exception.Message : ""));
            }
        }

        private class ListAdapter : ILoggerFactoryAdapter
        {
            public readonly ListLogger Logger = new ListLogger("test");

            public ILog GetLogger(Type type) { return Logger; }
            public ILog GetLogger(string name) { return Logger; }
            public ILogContextManager GetContextManager() { return null; }
        }

        [Fact]
        public void LoggersComeFromTheAdapterAndAreNoOpWithoutOne()
        {
            var previous = LogManager.Adapter;
            try
            {
                LogManager.Adapter = null;
                ILog silent = LogManager.GetLogger("x");
                Assert.False(silent.IsErrorEnabled);
                silent.ErrorFormat("{0}", 1);
                // Even the silent logger returns a disposable here, so disposing it needs no null
                // check.
                silent.TimedAudit("quiet").Dispose();

                var adapter = new ListAdapter();
                LogManager.Adapter = adapter;
                ILog log = LogManager.GetLogger(typeof(LoggingTests));
                Assert.Same(adapter.Logger, log);

                log.DebugFormat("a {0}", 1);
                log.Trace("dropped: trace is disabled");
                // The callback form formats "w {0}" with 2 when the logger invokes it, and the
                // exception message is appended.
                log.Warn(m => m("w {0}", new object[] { 2 }), new InvalidOperationException("boom"));
                // TimedAudit writes a start line when created and an end line when disposed, both
                // at Audit level, so this empty block yields the third and fourth recorded lines.
                using (log.TimedAudit("job"))
                {
                }

                Assert.Equal("Debug a 1", adapter.Logger.Lines[0]);
                Assert.Equal("Warn w 2 !boom", adapter.Logger.Lines[1]);
                Assert.StartsWith("Audit TimedStart: job", adapter.Logger.Lines[2]);
                Assert.StartsWith("Audit TimedEnd: job", adapter.Logger.Lines[3]);
                Assert.Equal(4, adapter.Logger.Lines.Count);
            }
            finally
            {
                LogManager.Adapter = previous;
            }
        }

        private class Node
        {
            public Node Next { get; set; }
        }

        private class NodeException : Exception
        {
            public Node Node { get; set; }
        }

        [Fact]
        public void DescribedExceptionStopsAtAnObjectThatRefersBackToAnEnclosingOne()
        {
            var first = new Node();
            // first and its successor refer to each other. Describing the exception must stop at
            // the reference back to first and say so.
            first.Next = new Node { Next = first };

            string text = LoggingExceptionRenderer.DescribeException(new NodeException { Node = first });

            Assert.StartsWith("NodeException: ", text);
            Assert.Contains("Skipped due to reference to an enclosing object", text);
        }

        [Fact]
        public void CompareLevelRanksTheMoreSevereHigher()
        {
            // Returns 1 when the first level is more severe and -1 when it is less.
            Assert.Equal(1, LogManager.CompareLevel(LogLevel.Fatal, LogLevel.Debug));
            Assert.Equal(-1, LogManager.CompareLevel(LogLevel.Info, LogLevel.Error));
        }
    }
}
