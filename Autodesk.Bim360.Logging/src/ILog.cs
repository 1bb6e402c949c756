/*
 * Declares the logging surface: seven write channels (Trace, Debug, Info, Warn, Error, Fatal and
 * Audit), each offered in the same ten shapes, plus a timed audit entry point and one property per
 * channel saying whether it is enabled. LogManager returns an ILog from its adapter. While no
 * adapter is set, it returns a logger whose every Is*Enabled is false and whose writes do nothing.
 * A caller can test the matching Is*Enabled property before building costly arguments.
 */
namespace Autodesk.Bim360.Logging
{
    using System;

    public interface ILog
    {
        /// <summary>
        /// The message is typed object, so any value may be passed, not only a string.
        /// </summary>
        void Trace(object message);
        /// <summary>
        /// Takes the exception as a separate argument from the message, so the caller need not
        /// format it into the text.
        /// </summary>
        void Trace(object message, Exception exception);
        /// <summary>
        /// Takes a composite format string and its arguments as params, so callers pass them
        /// inline, e.g. TraceFormat("{0} of {1}", 3, 7).
        /// </summary>
        void TraceFormat(string format, params object[] args);
        /// <summary>
        /// The exception sits before the params array because a params parameter must come last in
        /// C#; placed there it is its own parameter rather than one more format value.
        /// </summary>
        void TraceFormat(string format, Exception exception, params object[] args);
        /// <summary>
        /// The IFormatProvider leads, ahead of the format string, for culture-specific formatting
        /// of the arguments.
        /// </summary>
        void TraceFormat(IFormatProvider formatProvider, string format, params object[] args);
        void TraceFormat(IFormatProvider formatProvider, string format, Exception exception, params object[] args);
        /// <summary>
        /// The callback receives a function from a format string and an argument array to text, and
        /// calls it itself, as in log.Trace(m =&gt; m("{0} ms", new object[] { 12 })).
        /// </summary>
        void Trace(Action<Func<string, object[], string>> formatMessageCallback);
        void Trace(Action<Func<string, object[], string>> formatMessageCallback, Exception exception);
        /// <summary>
        /// Same callback shape, with a format provider supplied alongside it.
        /// </summary>
        void Trace(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback);
        void Trace(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback, Exception exception);
        /// <summary>
        /// Debug and each later channel repeat the ten Trace shapes exactly, differing only in the
        /// channel name.
        /// </summary>
        void Debug(object message);
        void Debug(object message, Exception exception);
        void DebugFormat(string format, params object[] args);
        void DebugFormat(string format, Exception exception, params object[] args);
        void DebugFormat(IFormatProvider formatProvider, string format, params object[] args);
        void DebugFormat(IFormatProvider formatProvider, string format, Exception exception, params object[] args);
        void Debug(Action<Func<string, object[], string>> formatMessageCallback);
        void Debug(Action<Func<string, object[], string>> formatMessageCallback, Exception exception);
        void Debug(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback);
        void Debug(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback, Exception exception);
        void Info(object message);
        void Info(object message, Exception exception);
        void InfoFormat(string format, params object[] args);
        void InfoFormat(string format, Exception exception, params object[] args);
        void InfoFormat(IFormatProvider formatProvider, string format, params object[] args);
        void InfoFormat(IFormatProvider formatProvider, string format, Exception exception, params object[] args);
        void Info(Action<Func<string, object[], string>> formatMessageCallback);
        void Info(Action<Func<string, object[], string>> formatMessageCallback, Exception exception);
        void Info(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback);
        void Info(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback, Exception exception);
        void Warn(object message);
        void Warn(object message, Exception exception);
        void WarnFormat(string format, params object[] args);
        void WarnFormat(string format, Exception exception, params object[] args);
        void WarnFormat(IFormatProvider formatProvider, string format, params object[] args);
        void WarnFormat(IFormatProvider formatProvider, string format, Exception exception, params object[] args);
        void Warn(Action<Func<string, object[], string>> formatMessageCallback);
        void Warn(Action<Func<string, object[], string>> formatMessageCallback, Exception exception);
        void Warn(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback);
        void Warn(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback, Exception exception);
        void Error(object message);
        void Error(object message, Exception exception);
        void ErrorFormat(string format, params object[] args);
        void ErrorFormat(string format, Exception exception, params object[] args);
        void ErrorFormat(IFormatProvider formatProvider, string format, params object[] args);
        void ErrorFormat(IFormatProvider formatProvider, string format, Exception exception, params object[] args);
        void Error(Action<Func<string, object[], string>> formatMessageCallback);
        void Error(Action<Func<string, object[], string>> formatMessageCallback, Exception exception);
        void Error(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback);
        void Error(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback, Exception exception);
        void Fatal(object message);
        void Fatal(object message, Exception exception);
        void FatalFormat(string format, params object[] args);
        void FatalFormat(string format, Exception exception, params object[] args);
        void FatalFormat(IFormatProvider formatProvider, string format, params object[] args);
        void FatalFormat(IFormatProvider formatProvider, string format, Exception exception, params object[] args);
        void Fatal(Action<Func<string, object[], string>> formatMessageCallback);
        void Fatal(Action<Func<string, object[], string>> formatMessageCallback, Exception exception);
        void Fatal(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback);
        void Fatal(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback, Exception exception);
        /// <summary>
        /// Only Audit has a timed form; it returns an IDisposable rather than void, so a caller can
        /// hold it, e.g. in a using block.
        /// </summary>
        IDisposable TimedAudit(object message);
        /// <summary>
        /// Audit is the seventh channel; LogLevel gives it the value 1, next to Off, so
        /// LogManager.CompareLevel ranks it above Fatal.
        /// </summary>
        void Audit(object message);
        void Audit(object message, Exception exception);
        void AuditFormat(string format, params object[] args);
        void AuditFormat(string format, Exception exception, params object[] args);
        void AuditFormat(IFormatProvider formatProvider, string format, params object[] args);
        void AuditFormat(IFormatProvider formatProvider, string format, Exception exception, params object[] args);
        void Audit(Action<Func<string, object[], string>> formatMessageCallback);
        void Audit(Action<Func<string, object[], string>> formatMessageCallback, Exception exception);
        void Audit(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback);
        void Audit(IFormatProvider formatProvider, Action<Func<string, object[], string>> formatMessageCallback, Exception exception);
        /// <summary>
        /// One flag per channel; LogManager's no-adapter logger returns false from all seven.
        /// </summary>
        bool IsTraceEnabled { get; }
        bool IsDebugEnabled { get; }
        bool IsErrorEnabled { get; }
        bool IsFatalEnabled { get; }
        bool IsInfoEnabled { get; }
        bool IsWarnEnabled { get; }
        bool IsAuditEnabled { get; }
    }
}
