/*
 * Hosts a long-running task either as a Windows service or, through Begin and End, as a console
 * program, using the same start and stop path in both. OnStart runs the subclass's OnStartup and
 * then starts StartTask with a token from a shared CancellationTokenSource. It attaches
 * continuations that stop or kill the service when the task finishes by itself or faults. OnStop
 * cancels that token, waits for the task and runs OnCleanup, and the IsInsideStop flag keeps the
 * continuations from re-entering Stop meanwhile. Errors go through HandleException, which ends the
 * process with exit code 574 as a service; in console mode the callers rethrow instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using Autodesk.Bim360.Logging;

namespace Autodesk.Bim360.Support.Services {
    public abstract class ConsoleTaskService : ServiceBase, IServiceOnConsole {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(ConsoleTaskService));

        private Task currentTask;
        private CancellationTokenSource cts;
        /// <summary>
        /// Set for the length of OnStop so the completion continuations do not call Stop while a
        /// stop is already running.
        /// </summary>
        private bool insideStop;
        private readonly object insideStopLock = new object();

        protected ConsoleTaskService() {
            CanStop = true;
            CanPauseAndContinue = false;
            AutoLog = true;

            cts = new CancellationTokenSource();
            OnStartArguments = Enumerable.Empty<string>();
        }

        public void Begin() {
            IsConsole = true;
            AutoLog = false;

            // OnStart receives null here, so OnStartArguments is null in console mode; calling
            // Begin again while a task exists does nothing.
            if (currentTask == null) {
                OnStart(null);
            }
        }

        public void End() {
            if (currentTask != null) {
                OnStop();
            }
            // Clearing the task lets a later Begin start again.
            currentTask = null;
        }

        protected abstract Task StartTask(CancellationToken ct);
        protected abstract void OnStartup();
        protected abstract void OnCleanup();

        protected IEnumerable<string> OnStartArguments { get; private set; }
        protected bool IsConsole { get; private set; }

        private void CancelTask() {
            cts.Cancel();
            LOG.Info("Stop for service issued to task via cancellation token");
        }

        private bool IsInsideStop {
            get { lock (insideStopLock) return insideStop; }
            set { lock (insideStopLock) insideStop = value; }
        }

        protected sealed override void OnStart(string[] args) {
            try {
                // Not running process as a console application, so we assume
                // we've got a 1 minute start time.
                // OnStart usually returns extremely quickly.
                if (!IsConsole) {
                    // Asks the service control manager for 60000 ms of extra start time; console
                    // runs skip this.
                    var add = TimeSpan.FromMinutes(1);
                    base.RequestAdditionalTime((int)add.TotalMilliseconds);
                }

                OnStartup();

                // Removing the handler before adding it keeps a single handler when OnStart runs
                // more than once.
                AppDomain.CurrentDomain.UnhandledException -= this.CurrentDomain_UnhandledException;
                AppDomain.CurrentDomain.UnhandledException += this.CurrentDomain_UnhandledException;

                LOG.DebugFormat("Current directory: {0}", Environment.CurrentDirectory);

                OnStartArguments = args;
                LOG.DebugFormat("Environment args: {0}", string.Join(" ", Environment.GetCommandLineArgs()));
                LOG.DebugFormat("OnStart args: {0}", args != null ? string.Join(" ", args) : string.Empty);

                base.OnStart(args);

                // A source cancelled by an earlier stop is replaced, since its token would already
                // be cancelled for the new task.
                if (cts.IsCancellationRequested) cts = new CancellationTokenSource();
                var ct = cts.Token;
                currentTask = StartTask(ct);

                // A faulted task sets exit code 574 and stops the service unless a stop is already
                // under way.
                currentTask.ContinueWith(x => {
                        LOG.Error("Primary service task exited with unhandled exception", x.Exception);
                        KillServiceFromException();
                    },
                    CancellationToken.None,
                    TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.Current);
                currentTask.ContinueWith(x => {
                        LOG.Info("Primary service task has completed");
                        // Skipped while OnStop is waiting on this task, or once a stop has
                        // cancelled it, so the stop sequence is not entered twice.
                        if (IsInsideStop == false && !ct.IsCancellationRequested) Stop();
                    },
                    CancellationToken.None,
                    TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.Current);
                currentTask.ContinueWith(
                    x => LOG.Info("Primary service task cancelled"),
                    CancellationToken.None,
                    TaskContinuationOptions.OnlyOnCanceled, TaskScheduler.Current);
            }
            catch (Exception e) {
                this.HandleException(e);
                // In service mode HandleException has already exited the process, so only console
                // callers see the exception.
                if (IsConsole)
                    throw;
            }
        }

        protected sealed override void OnStop() {
            try {
                IsInsideStop = true;

                // We can't know for certain how long a stop event will take
                if (!IsConsole) {
                    var add = TimeSpan.FromSeconds(30);
                    base.RequestAdditionalTime((int)add.TotalMilliseconds);
                }

                base.OnStop();

                // Only run additional processing if OnStart completed already.
                if (currentTask == null) {
                    LOG.Error("Stop called before OnStart has finished");
                    return;
                }

                // Seeing as OnStop and OnStart can happen super quickly in
                // series we have a race condition and sometimes OnStop hits
                // before OnStart completes. As a result we can throw NRE in the
                // CancelTask method which we need to guard against
                this.CancelTask();
                try {
                    // Blocks until the task ends; a task that honoured the token ends cancelled,
                    // and the wait then throws AggregateException.
                    currentTask.Wait();
                }
                catch (AggregateException ex) {
                    // Only an exception made of exactly one OperationCanceledException, which
                    // includes TaskCanceledException, counts as a normal stop; anything else is
                    // rethrown and reaches HandleException below.
                    if (ex.InnerExceptions.Count != 1 || !(ex.InnerExceptions[0] is OperationCanceledException)) {
                        throw;
                    }
                }

                LOG.Debug("Service OnStop completed");

                // The entry assembly's name and version identify in the log which service stopped.
                var name = Extensions.AssemblyHandler.GetEntryAssembly().GetName();
                LOG.Warn("Stopped service " + name.Name + ", version " + name.Version);

                OnCleanup();
            }
            catch (Exception e) {
                this.HandleException(e);
                if (IsConsole)
                    throw;
            }
            finally {
                // Runs on every exit, including the early return, so later task completions can
                // trigger Stop again.
                IsInsideStop = false;
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e) {
            // Exception objects of any other type are ignored.
            if (e.ExceptionObject is Exception) {
                this.HandleException(e.ExceptionObject as Exception);
            }
        }

        private void KillServiceFromException() {
            // The actual ERROR_EXCEPTION_IN_SERVICE error constant is only 
            // available in the winerror library and is not exposed by System.*
            // assemblies
            this.ExitCode = 574;
            if (IsInsideStop == false) Stop();
        }

        protected void HandleException(Exception e) {
            LOG.Error("Exception from service operations", e);
            this.ExitCode = 574;

            this.OnHandleException(e);
            try {
                // Errors from cleanup are swallowed so the exit below still runs.
                this.OnCleanup();
            }
            catch { }

            if (!IsConsole) {
                Environment.Exit(574);
            }
        }

        protected abstract void OnHandleException(Exception e);
    }

    public abstract class PausableConsoleTaskService
        : ConsoleTaskService, IPausableServiceOnConsole {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(PausableConsoleTaskService));

        /// <summary>
        /// Tracks pause state so that repeated Pause or Continue calls are ignored.
        /// </summary>
        private bool paused;

        protected PausableConsoleTaskService() {
            CanPauseAndContinue = true;
        }

        public void Pause() {
            if (!paused)
                OnPause();
        }

        public void Continue() {
            if (paused)
                OnContinue();
        }

        protected sealed override void OnContinue() {
            try {
                ContinueTask();
                base.OnContinue();
                LOG.Debug("Primary task continued");
                // Cleared only after ContinueTask and the base call succeed, so a failed continue
                // leaves the service marked as paused.
                paused = false;
            }
            catch (Exception e) {
                this.HandleException(e);
                if (IsConsole)
                    throw;
            }
        }

        protected sealed override void OnPause() {
            try {
                // Set before PauseTask runs, so a failed pause still leaves the service marked as
                // paused and Continue can be called.
                paused = true;
                base.OnPause();
                LOG.Debug("Primary task paused");
                PauseTask();
            }
            catch (Exception e) {
                this.HandleException(e);
                if (IsConsole)
                    throw;
            }
        }

        protected abstract void PauseTask();
        protected abstract void ContinueTask();
    }
}
