/*
 * Sends one string to a named pipe server on the local machine as a client. The connect, write and
 * drain steps run inside a Retry: I/O errors are logged and retried, while a connect timeout is
 * logged and stops the attempt at once.
 */
using System;
using System.IO;
using System.IO.Pipes;
using Autodesk.Bim360.Logging;
using Autodesk.Bim360.Support.Retries;

namespace Autodesk.Bim360.Support.NamedPipes
{
    public class NamedPipeMessageSender : INamedPipeMessageSender
    {
        static readonly ILog LOG = LogManager.GetLogger(typeof(NamedPipeMessageSender));

        /// <summary>
        /// Disposing the StreamWriter also closes events_pipe, so the outer using disposes the pipe
        /// a second time; this attribute silences the analyzer warning about that.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2202:Do not dispose objects multiple times")]
        public bool Send(string pipeName, string message, TimeSpan sendTimeout)
        {
            Retry retry = new Retry
            {
                Retries = 5,
                InitialDelay = TimeSpan.FromSeconds(5),
                ThrowAfterRetryFailure = false
            };
            retry.AddExceptionHandler<IOException>((ex, context) =>
             {
                 LOG.Warn("Problem sending to named pipe, retrying", ex);
                 return RetryAction.Retry;
             });
            // Connect throws TimeoutException when no server accepts within sendTimeout, so this
            // handler returns at once instead of waiting through more retries.
            retry.AddExceptionHandler<TimeoutException>((ex, context) =>
            {
                LOG.Warn("Connection to named pipe " + pipeName + " timed out", ex);
                return RetryAction.ImmediateReturn;
            });
            return retry.Call(() => 
            {
                LOG.DebugFormat("Querying named pipe {0}", pipeName);

                using (NamedPipeClientStream events_pipe = new NamedPipeClientStream(
                  ".",
                  pipeName,
                  PipeDirection.Out)) {

                    events_pipe.Connect((int)sendTimeout.TotalMilliseconds);
                    LOG.DebugFormat("Connected to named pipe {0}", pipeName);
                    using (StreamWriter writer = new StreamWriter(events_pipe))
                    {
                        writer.Write(message);
                        writer.Flush();
                        // Blocks until the reading end has consumed every written byte, so true is
                        // reached only after delivery, not when the data is merely buffered.
                        events_pipe.WaitForPipeDrain();
                    }
                }

                return true;
            }, null);
		}
    }
}
