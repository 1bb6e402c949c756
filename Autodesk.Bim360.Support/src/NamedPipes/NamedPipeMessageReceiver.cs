/*
 * Receives text messages over a named Windows pipe, handling one client connection at a time in a
 * loop that runs until cancelled or until the pipe is closed. The constructor builds one
 * access-control list, and every pipe created by SetCurrentPipe reuses it. SetCurrentPipe records
 * the latest pipe under a lock, so StopListening can close it from another thread. Closing that
 * pipe makes the pending wait or read throw ObjectDisposedException, which the loop turns into a
 * TaskCanceledException that ends the returned task.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using Autodesk.Bim360.Logging;

namespace Autodesk.Bim360.Support.NamedPipes {
    public sealed class NamedPipeMessageReceiver : IDisposable {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(NamedPipeMessageReceiver));

        private readonly CancellationToken ct;
        private readonly PipeSecurity pipeSecurity;
        private NamedPipeServerStream currentPipe;
        private readonly object currentPipeLock = new object();

        public NamedPipeMessageReceiver(CancellationToken ct) {
            this.ct = ct;

            // A throwaway pipe with a random name is opened only to obtain a PipeSecurity object
            // to extend; it is disposed before any real pipe exists.
            using (var temporaryPipe = new NamedPipeServerStream(Guid.NewGuid().ToString())) {
                pipeSecurity = temporaryPipe.GetAccessControl();
                var authenticatedUserIdentity = new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null);
                pipeSecurity.AddAccessRule(new PipeAccessRule(authenticatedUserIdentity, PipeAccessRights.ReadWrite, AccessControlType.Allow));
                var networkServiceIdentity = new SecurityIdentifier(WellKnownSidType.NetworkServiceSid, null);
                // Deny entries take precedence over allow entries, so this keeps the network
                // service account out even where the authenticated-user rule would match it.
                pipeSecurity.AddAccessRule(new PipeAccessRule(networkServiceIdentity, PipeAccessRights.ReadWrite, AccessControlType.Deny));
            }
        }

        public Task ListenForMessages(string pipeName, Action<string> messageReceived) {
            return ListenForConnectionsAsync((name) => SetCurrentPipe(name), pipeName, messageReceived, this.ct);
        }

        public void StopListening() {
            lock (currentPipeLock) {
                if (currentPipe != null) {
                    currentPipe.Close();
                }
            }
        }

        private NamedPipeServerStream SetCurrentPipe(string pipeName) {
            lock (currentPipeLock) {
                // Single instance, inbound only, message mode, asynchronous, with 64 KiB
                // (65536-byte) input and output buffers.
                currentPipe = new NamedPipeServerStream(pipeName, PipeDirection.In, 1, PipeTransmissionMode.Message, PipeOptions.Asynchronous, 64 * 1024, 64 * 1024, pipeSecurity);
                return currentPipe;
            }
        }

        private static async Task ListenForConnectionsAsync(
            Func<string, NamedPipeServerStream> pipeCreator,
            string pipeName,
            Action<string> messageReceived,
            CancellationToken ct) {
            try {
                LOG.InfoFormat("Begun listening for connections on named pipe {0}", pipeName);

                // The token is checked only between connections; a wait already in progress ends
                // only when the pipe is closed, for example by StopListening.
                while (!ct.IsCancellationRequested) {
                    using (var pipe = pipeCreator(pipeName)) {
                        ct.ThrowIfCancellationRequested();
                        try {
                            await Task.Factory.FromAsync(pipe.BeginWaitForConnection, pipe.EndWaitForConnection, null);
                        }
                        catch (IOException e) {
                            LOG.Error("IO Exception from ListenForConnectionsAsync", e);
                            // The using block disposes this pipe, and the loop then creates a
                            // fresh one to wait again.
                            continue;
                        }
                        catch (ObjectDisposedException e) {
                            throw new TaskCanceledException("EndWaitForConnection canceled by closing the pipe", e);
                        }

                        using (var ms = new StreamReader(pipe)) {
                            string content;
                            try {
                                content = await ms.ReadToEndAsync();
                            }
                            catch (ObjectDisposedException e) {
                                throw new TaskCanceledException("Reading from pipe canceled by closing the pipe", e);
                            }
                            // A message is delivered only when it was read whole; the callback
                            // runs inside this loop, so the next connection is not accepted until
                            // it returns.
                            if (pipe.IsMessageComplete) {
                                messageReceived(content);
                            }
                            else {
                                // We should never get here, because we're using
                                // PipeTransmissionMode.Message
                                LOG.Error("Named pipe message is incomplete. It should never be so, as we're using Message piping");
                            }
                        }
                    }
                }
                LOG.InfoFormat("Exiting named pipe {0} ListenForConnectionsAsync via normal means", pipeName);
            }
            catch (Exception e) {
                LOG.Error("ListenForConnectionsAsync exception", e);
                throw;
            }
        }

        public void Dispose() {
            if (currentPipe != null) {
                currentPipe.Dispose();
                currentPipe = null;
            }
        }
    }
}
