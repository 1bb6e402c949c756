namespace Autodesk.Bim360.Logging.Implementation
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Base of every logger: each ILog member checks its level's Is*Enabled flag and funnels the
    /// message into WriteInternal, so a concrete logger overrides only those.
    /// </summary>
    public abstract class AbstractLogger : ILog
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AbstractLogger"/> class.
        /// </summary>
        /// <param name="name">The logger name; may be null. No logger reads it.</param>
        protected AbstractLogger(string name)
        {
        }

        public abstract bool IsTraceEnabled { get; }
        public abstract bool IsDebugEnabled { get; }
        public abstract bool IsInfoEnabled { get; }
        public abstract bool IsWarnEnabled { get; }
        public abstract bool IsErrorEnabled { get; }
        public abstract bool IsFatalEnabled { get; }
        public abstract bool IsAuditEnabled { get; }

        /// <summary>
        /// Writes one entry; called only when the level is enabled.
        /// </summary>
        protected abstract void WriteInternal(LogLevel level, object message, Exception exception);

        public IDisposable TimedAudit(object message)
        {
            this.Write(this.IsAuditEnabled, LogLevel.Audit, new AuditEntry(AuditType.TimedStart, message), null);
            return new TimedAuditEnd(this, message);
        }

        public void Trace(object message)
        {
            this.Write(this.IsTraceEnabled, LogLevel.Trace, message, null);
        }

        public void Trace(object message, Exception exception)
        {
            this.Write(this.IsTraceEnabled, LogLevel.Trace, message, exception);
        }

        public void TraceFormat(string format, params object[] args)
        {
            this.WriteFormat(this.IsTraceEnabled, LogLevel.Trace, null, format, null, args);
        }

        public void TraceFormat(string format, Exception exception, params object[] args)
        {
            this.WriteFormat(this.IsTraceEnabled, LogLevel.Trace, null, format, exception, args);
        }

        public void TraceFormat(IFormatProvider formatProvider, string format, params object[] args)
        {
            this.WriteFormat(this.IsTraceEnabled, LogLevel.Trace, formatProvider, format, null, args);
        }

        public void TraceFormat(IFormatProvider formatProvider, string format, Exception exception, params object[] args)
        {
            this.WriteFormat(this.IsTraceEnabled, LogLevel.Trace, formatProvider, format, exception, args);
        }

        public void Trace(Action<Func<string, object[], string>> formatMessageCallback)
        {
            this.WriteCallback(this.IsTraceEnabled, LogLevel.Trace, null, formatMessageCallback, null);
        }

        public void Trace(Action<Func<string, object[], string>> formatMessageCallback, Exception exception)
        {
            this.WriteCallback(this.IsTraceEnabled, LogLevel.Trace, null, formatMessageCallback, exception);
        }

        public void Trace(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback)
        {
            this.WriteCallback(this.IsTraceEnabled, LogLevel.Trace, formatProvider, formatMessageCallback, null);
        }

        public void Trace(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback, Exception exception)
        {
            this.WriteCallback(this.IsTraceEnabled, LogLevel.Trace, formatProvider, formatMessageCallback, exception);
        }

        public void Debug(object message)
        {
            this.Write(this.IsDebugEnabled, LogLevel.Debug, message, null);
        }

        public void Debug(object message, Exception exception)
        {
            this.Write(this.IsDebugEnabled, LogLevel.Debug, message, exception);
        }

        public void DebugFormat(string format, params object[] args)
        {
            this.WriteFormat(this.IsDebugEnabled, LogLevel.Debug, null, format, null, args);
        }

        public void DebugFormat(string format, Exception exception, params object[] args)
        {
            this.WriteFormat(this.IsDebugEnabled, LogLevel.Debug, null, format, exception, args);
        }

        public void DebugFormat(IFormatProvider formatProvider, string format, params object[] args)
        {
            this.WriteFormat(this.IsDebugEnabled, LogLevel.Debug, formatProvider, format, null, args);
        }

        public void DebugFormat(IFormatProvider formatProvider, string format, Exception exception, params object[] args)
        {
            this.WriteFormat(this.IsDebugEnabled, LogLevel.Debug, formatProvider, format, exception, args);
        }

        public void Debug(Action<Func<string, object[], string>> formatMessageCallback)
        {
            this.WriteCallback(this.IsDebugEnabled, LogLevel.Debug, null, formatMessageCallback, null);
        }

        public void Debug(Action<Func<string, object[], string>> formatMessageCallback, Exception exception)
        {
            this.WriteCallback(this.IsDebugEnabled, LogLevel.Debug, null, formatMessageCallback, exception);
        }

        public void Debug(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback)
        {
            this.WriteCallback(this.IsDebugEnabled, LogLevel.Debug, formatProvider, formatMessageCallback, null);
        }

        public void Debug(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback, Exception exception)
        {
            this.WriteCallback(this.IsDebugEnabled, LogLevel.Debug, formatProvider, formatMessageCallback, exception);
        }

        public void Info(object message)
        {
            this.Write(this.IsInfoEnabled, LogLevel.Info, message, null);
        }

        public void Info(object message, Exception exception)
        {
            this.Write(this.IsInfoEnabled, LogLevel.Info, message, exception);
        }

        public void InfoFormat(string format, params object[] args)
        {
            this.WriteFormat(this.IsInfoEnabled, LogLevel.Info, null, format, null, args);
        }

        public void InfoFormat(string format, Exception exception, params object[] args)
        {
            this.WriteFormat(this.IsInfoEnabled, LogLevel.Info, null, format, exception, args);
        }

        public void InfoFormat(IFormatProvider formatProvider, string format, params object[] args)
        {
            this.WriteFormat(this.IsInfoEnabled, LogLevel.Info, formatProvider, format, null, args);
        }

        public void InfoFormat(IFormatProvider formatProvider, string format, Exception exception, params object[] args)
        {
            this.WriteFormat(this.IsInfoEnabled, LogLevel.Info, formatProvider, format, exception, args);
        }

        public void Info(Action<Func<string, object[], string>> formatMessageCallback)
        {
            this.WriteCallback(this.IsInfoEnabled, LogLevel.Info, null, formatMessageCallback, null);
        }

        public void Info(Action<Func<string, object[], string>> formatMessageCallback, Exception exception)
        {
            this.WriteCallback(this.IsInfoEnabled, LogLevel.Info, null, formatMessageCallback, exception);
        }

        public void Info(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback)
        {
            this.WriteCallback(this.IsInfoEnabled, LogLevel.Info, formatProvider, formatMessageCallback, null);
        }

        public void Info(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback, Exception exception)
        {
            this.WriteCallback(this.IsInfoEnabled, LogLevel.Info, formatProvider, formatMessageCallback, exception);
        }

        public void Warn(object message)
        {
            this.Write(this.IsWarnEnabled, LogLevel.Warn, message, null);
        }

        public void Warn(object message, Exception exception)
        {
            this.Write(this.IsWarnEnabled, LogLevel.Warn, message, exception);
        }

        public void WarnFormat(string format, params object[] args)
        {
            this.WriteFormat(this.IsWarnEnabled, LogLevel.Warn, null, format, null, args);
        }

        public void WarnFormat(string format, Exception exception, params object[] args)
        {
            this.WriteFormat(this.IsWarnEnabled, LogLevel.Warn, null, format, exception, args);
        }

        public void WarnFormat(IFormatProvider formatProvider, string format, params object[] args)
        {
            this.WriteFormat(this.IsWarnEnabled, LogLevel.Warn, formatProvider, format, null, args);
        }

        public void WarnFormat(IFormatProvider formatProvider, string format, Exception exception, params object[] args)
        {
            this.WriteFormat(this.IsWarnEnabled, LogLevel.Warn, formatProvider, format, exception, args);
        }

        public void Warn(Action<Func<string, object[], string>> formatMessageCallback)
        {
            this.WriteCallback(this.IsWarnEnabled, LogLevel.Warn, null, formatMessageCallback, null);
        }

        public void Warn(Action<Func<string, object[], string>> formatMessageCallback, Exception exception)
        {
            this.WriteCallback(this.IsWarnEnabled, LogLevel.Warn, null, formatMessageCallback, exception);
        }

        public void Warn(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback)
        {
            this.WriteCallback(this.IsWarnEnabled, LogLevel.Warn, formatProvider, formatMessageCallback, null);
        }

        public void Warn(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback, Exception exception)
        {
            this.WriteCallback(this.IsWarnEnabled, LogLevel.Warn, formatProvider, formatMessageCallback, exception);
        }

        public void Error(object message)
        {
            this.Write(this.IsErrorEnabled, LogLevel.Error, message, null);
        }

        public void Error(object message, Exception exception)
        {
            this.Write(this.IsErrorEnabled, LogLevel.Error, message, exception);
        }

        public void ErrorFormat(string format, params object[] args)
        {
            this.WriteFormat(this.IsErrorEnabled, LogLevel.Error, null, format, null, args);
        }

        public void ErrorFormat(string format, Exception exception, params object[] args)
        {
            this.WriteFormat(this.IsErrorEnabled, LogLevel.Error, null, format, exception, args);
        }

        public void ErrorFormat(IFormatProvider formatProvider, string format, params object[] args)
        {
            this.WriteFormat(this.IsErrorEnabled, LogLevel.Error, formatProvider, format, null, args);
        }

        public void ErrorFormat(IFormatProvider formatProvider, string format, Exception exception, params object[] args)
        {
            this.WriteFormat(this.IsErrorEnabled, LogLevel.Error, formatProvider, format, exception, args);
        }

        public void Error(Action<Func<string, object[], string>> formatMessageCallback)
        {
            this.WriteCallback(this.IsErrorEnabled, LogLevel.Error, null, formatMessageCallback, null);
        }

        public void Error(Action<Func<string, object[], string>> formatMessageCallback, Exception exception)
        {
            this.WriteCallback(this.IsErrorEnabled, LogLevel.Error, null, formatMessageCallback, exception);
        }

        public void Error(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback)
        {
            this.WriteCallback(this.IsErrorEnabled, LogLevel.Error, formatProvider, formatMessageCallback, null);
        }

        public void Error(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback, Exception exception)
        {
            this.WriteCallback(this.IsErrorEnabled, LogLevel.Error, formatProvider, formatMessageCallback, exception);
        }

        public void Fatal(object message)
        {
            this.Write(this.IsFatalEnabled, LogLevel.Fatal, message, null);
        }

        public void Fatal(object message, Exception exception)
        {
            this.Write(this.IsFatalEnabled, LogLevel.Fatal, message, exception);
        }

        public void FatalFormat(string format, params object[] args)
        {
            this.WriteFormat(this.IsFatalEnabled, LogLevel.Fatal, null, format, null, args);
        }

        public void FatalFormat(string format, Exception exception, params object[] args)
        {
            this.WriteFormat(this.IsFatalEnabled, LogLevel.Fatal, null, format, exception, args);
        }

        public void FatalFormat(IFormatProvider formatProvider, string format, params object[] args)
        {
            this.WriteFormat(this.IsFatalEnabled, LogLevel.Fatal, formatProvider, format, null, args);
        }

        public void FatalFormat(IFormatProvider formatProvider, string format, Exception exception, params object[] args)
        {
            this.WriteFormat(this.IsFatalEnabled, LogLevel.Fatal, formatProvider, format, exception, args);
        }

        public void Fatal(Action<Func<string, object[], string>> formatMessageCallback)
        {
            this.WriteCallback(this.IsFatalEnabled, LogLevel.Fatal, null, formatMessageCallback, null);
        }

        public void Fatal(Action<Func<string, object[], string>> formatMessageCallback, Exception exception)
        {
            this.WriteCallback(this.IsFatalEnabled, LogLevel.Fatal, null, formatMessageCallback, exception);
        }

        public void Fatal(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback)
        {
            this.WriteCallback(this.IsFatalEnabled, LogLevel.Fatal, formatProvider, formatMessageCallback, null);
        }

        public void Fatal(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback, Exception exception)
        {
            this.WriteCallback(this.IsFatalEnabled, LogLevel.Fatal, formatProvider, formatMessageCallback, exception);
        }

        public void Audit(object message)
        {
            this.Write(this.IsAuditEnabled, LogLevel.Audit, message, null);
        }

        public void Audit(object message, Exception exception)
        {
            this.Write(this.IsAuditEnabled, LogLevel.Audit, message, exception);
        }

        public void AuditFormat(string format, params object[] args)
        {
            this.WriteFormat(this.IsAuditEnabled, LogLevel.Audit, null, format, null, args);
        }

        public void AuditFormat(string format, Exception exception, params object[] args)
        {
            this.WriteFormat(this.IsAuditEnabled, LogLevel.Audit, null, format, exception, args);
        }

        public void AuditFormat(IFormatProvider formatProvider, string format, params object[] args)
        {
            this.WriteFormat(this.IsAuditEnabled, LogLevel.Audit, formatProvider, format, null, args);
        }

        public void AuditFormat(IFormatProvider formatProvider, string format, Exception exception, params object[] args)
        {
            this.WriteFormat(this.IsAuditEnabled, LogLevel.Audit, formatProvider, format, exception, args);
        }

        public void Audit(Action<Func<string, object[], string>> formatMessageCallback)
        {
            this.WriteCallback(this.IsAuditEnabled, LogLevel.Audit, null, formatMessageCallback, null);
        }

        public void Audit(Action<Func<string, object[], string>> formatMessageCallback, Exception exception)
        {
            this.WriteCallback(this.IsAuditEnabled, LogLevel.Audit, null, formatMessageCallback, exception);
        }

        public void Audit(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback)
        {
            this.WriteCallback(this.IsAuditEnabled, LogLevel.Audit, formatProvider, formatMessageCallback, null);
        }

        public void Audit(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback, Exception exception)
        {
            this.WriteCallback(this.IsAuditEnabled, LogLevel.Audit, formatProvider, formatMessageCallback, exception);
        }

        private void Write(bool enabled, LogLevel level, object message, Exception exception)
        {
            if (enabled)
            {
                this.WriteInternal(level, message, exception);
            }
        }

        private void WriteFormat(bool enabled, LogLevel level, IFormatProvider formatProvider, string format, Exception exception, object[] args)
        {
            if (enabled)
            {
                this.WriteInternal(level, string.Format(formatProvider ?? CultureInfo.InvariantCulture, format, args), exception);
            }
        }

        private void WriteCallback(bool enabled, LogLevel level, IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback, Exception exception)
        {
            if (enabled)
            {
                string message = null;
                formatMessageCallback((format, args) => message = string.Format(formatProvider ?? CultureInfo.InvariantCulture, format, args));
                this.WriteInternal(level, message, exception);
            }
        }

        /// <summary>
        /// The message of an audit entry that starts or ends a timed pair.
        /// </summary>
        public sealed class AuditEntry
        {
            public AuditEntry(AuditType type, object message)
            {
                this.Type = type;
                this.Message = message;
            }

            public AuditType Type { get; private set; }

            public object Message { get; private set; }

            public override string ToString()
            {
                return this.Type + ": " + this.Message;
            }
        }

        /// <summary>
        /// Writes the TimedEnd entry, with the elapsed time, once disposed.
        /// </summary>
        private sealed class TimedAuditEnd : IDisposable
        {
            private readonly AbstractLogger logger;
            private readonly object message;
            private readonly System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            private bool disposed;

            public TimedAuditEnd(AbstractLogger logger, object message)
            {
                this.logger = logger;
                this.message = message;
            }

            public void Dispose()
            {
                if (this.disposed)
                {
                    return;
                }

                this.disposed = true;
                this.logger.Write(this.logger.IsAuditEnabled, LogLevel.Audit, new AuditEntry(AuditType.TimedEnd, this.message + " (" + this.watch.ElapsedMilliseconds + " ms)"), null);
            }
        }
    }
}
