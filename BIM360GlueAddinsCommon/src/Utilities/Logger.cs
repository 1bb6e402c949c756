/*
 * Routes the add-in's messages through log4net. Initialize rebuilds the root of this assembly's
 * repository around one size-rolling file appender, then replaces the static logger with one named
 * after the log. Every write method forwards to whichever logger is current at the time of the
 * call.
 */
using System;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace BIM360GlueAddinsCommon.Utilities
{
    /// <summary>
    /// Log of the add-in. Until Initialize names the log, messages go nowhere.
    /// </summary>
    public static class Logger
    {
        private static ILog _log = LogManager.GetLogger(typeof(Logger));

        /// <summary>
        /// Writes from now on to "name.log" in the Logs folder of the add-in cache, e.g.
        /// Initialize("Revit2016") gives Logs\Revit2016.log; the file rolls over at 10 MB.
        /// </summary>
        public static void Initialize(string name)
        {
            // The repository is the one for this assembly, so the logger taken from it at the end
            // inherits the root appender set up here.
            var hierarchy = (Hierarchy)LogManager.GetRepository(typeof(Logger).Assembly);

            var layout = new PatternLayout("%date [%thread] %-5level %message%newline");
            layout.ActivateOptions();

            var appender = new RollingFileAppender
            {
                Name = name,
                File = Path.Combine(Path.GetDirectoryName(Utility.GetAddinsCacheRoot), "Logs", name + ".log"),
                AppendToFile = true,
                RollingStyle = RollingFileAppender.RollingMode.Size,
                MaxSizeRollBackups = 5,
                MaximumFileSize = "10MB",
                StaticLogFileName = true,
                LockingModel = new FileAppender.MinimalLock(),
                Layout = layout
            };
            // Applies the settings above; it must follow them, since the appender reads its
            // options only at activation.
            appender.ActivateOptions();

            // Clearing first means a second Initialize switches to the new file instead of writing
            // to both.
            hierarchy.Root.RemoveAllAppenders();
            hierarchy.Root.AddAppender(appender);
            // Debug is the lowest level used here, so every method of this class gets through.
            hierarchy.Root.Level = Level.Debug;
            hierarchy.Configured = true;

            _log = LogManager.GetLogger(typeof(Logger).Assembly, name);
        }

        public static void Debug(object message)
        {
            _log.Debug(message);
        }

        public static void Info(object message)
        {
            _log.Info(message);
        }

        public static void DebugFormat(string format, params object[] args)
        {
            _log.DebugFormat(format, args);
        }

        public static void InfoFormat(string format, params object[] args)
        {
            _log.InfoFormat(format, args);
        }

        public static void ErrorFormat(string format, params object[] args)
        {
            _log.ErrorFormat(format, args);
        }

        /// <summary>
        /// The message is formatted before logging, so a format string with more placeholders than
        /// arguments throws FormatException here.
        /// </summary>
        public static void ErrorException(Exception exception, string format, params object[] args)
        {
            _log.Error(string.Format(format, args), exception);
        }

        public static void DebugException(Exception exception, string format, params object[] args)
        {
            _log.Debug(string.Format(format, args), exception);
        }
    }
}
