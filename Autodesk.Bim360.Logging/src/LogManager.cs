/*
 * Hands out loggers and context managers from the ILoggerFactoryAdapter held in the static Adapter
 * property. While that property is null, it returns two shared do-nothing instances instead: a
 * logger that reports every level disabled and writes nothing, and a context manager that stores
 * nothing. A logger obtained before an adapter is set is that shared no-op instance and stays
 * silent afterwards. GetCurrentClassLogger finds the calling type from the call stack before
 * asking the adapter, and CompareLevel orders LogLevel values by reversing their numbers.
 */
namespace Autodesk.Bim360.Logging
{
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    using Autodesk.Bim360.Logging.Implementation;

    public static class LogManager
    {
        /// <summary>
        /// The cached instance of the NullLogger.
        /// </summary>
        private static readonly NullLogger NULL_LOGGER = new NullLogger();

        /// <summary>
        /// The cached instance of the Null Context Manager.
        /// </summary>
        private static readonly NullContextManager NULL_CONTEXT_MANAGER = new NullContextManager();

        /// <summary>
        /// Gets or sets the adapter.
        /// </summary>
        public static ILoggerFactoryAdapter Adapter
        {
            // Process-wide; each lookup below reads it at call time, so while it is null the no-op
            // logger and context manager are returned.
            get; set;
        }

        /// <summary>
        /// Gets the current class logger.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILog GetCurrentClassLogger()
        {
            if (Adapter == null)
            {
                return NULL_LOGGER;
            }

            // Frame 0 is this method and frame 1 its caller; NoInlining on the method keeps that
            // count true by stopping this body from being merged into the caller.
            var stackFrame = new StackFrame(1, false);
            var adapter = Adapter;
            MethodBase method = stackFrame.GetMethod();
            MethodBase next = method;
            int level = 2;
            // Climbs a run of consecutive constructor frames and keeps the outermost. Example:
            // Base's constructor calls this, Derived's constructor ran Base's, and a factory
            // method ran Derived's. The loop sets method to Base's constructor, then to Derived's,
            // then stops at the factory method, so the logger is for Derived. It also stops when a
            // frame yields no method.
            while (next != null && next.IsConstructor)
            {
                method = next;
                next = new StackFrame(level, false).GetMethod();
                level++;
            }

            Type type = method.DeclaringType;
            return adapter.GetLogger(type);
        }

        /// <summary>
        /// Gets the logger.
        /// </summary>
        public static ILog GetLogger<T>()
        {
            return Adapter == null ? NULL_LOGGER : Adapter.GetLogger(typeof(T));
        }

        /// <summary>
        /// Gets the logger.
        /// </summary>
        /// <param name="type">The type.</param>
        public static ILog GetLogger(Type type)
        {
            return Adapter == null ? NULL_LOGGER : Adapter.GetLogger(type);
        }

        /// <summary>
        /// Gets the logger.
        /// </summary>
        /// <param name="name">The name.</param>
        public static ILog GetLogger(string name)
        {
            return Adapter == null ? NULL_LOGGER : Adapter.GetLogger(name);
        }

        /// <summary>
        /// Gets the context manager.
        /// </summary>
        public static ILogContextManager GetContextManager()
        {
            return Adapter == null ? NULL_CONTEXT_MANAGER : Adapter.GetContextManager();
        }

        /// <summary>
        /// Compares the log level.
        /// </summary>
        /// <param name="a">A.</param>
        /// <param name="b">The b.</param>
        public static int CompareLevel(LogLevel a, LogLevel b)
        {
            int intA = (int)a;
            int intB = (int)b;

            // Negating the integer comparison ranks lower numbers higher: CompareLevel(Fatal,
            // Error) is -(2.CompareTo(3)) = 1, so Fatal outranks Error, Off (0) outranks all and
            // All (8) ranks lowest.
            var comparison = intA.CompareTo(intB);
            return comparison * -1;
        }

        /// <summary>
        /// A Null Logger with no functionality
        /// </summary>
        private class NullLogger : AbstractLogger
        {
            public NullLogger() : base(null)
            {
            }

            /// <summary>
            /// Every enabled check on this logger answers false.
            /// </summary>
            public override bool IsAuditEnabled
            {
                get
                {
                    return false;
                }
            }

            public override bool IsTraceEnabled
            {
                get
                {
                    return false;
                }
            }

            public override bool IsDebugEnabled
            {
                get
                {
                    return false;
                }
            }

            public override bool IsInfoEnabled
            {
                get
                {
                    return false;
                }
            }

            public override bool IsWarnEnabled
            {
                get
                {
                    return false;
                }
            }

            public override bool IsErrorEnabled
            {
                get
                {
                    return false;
                }
            }

            public override bool IsFatalEnabled
            {
                get
                {
                    return false;
                }
            }

            /// <summary>
            /// Discards every entry.
            /// </summary>
            protected override void WriteInternal(LogLevel level, object message, Exception exception)
            {
            }
        }

        /// <summary>
        /// A Null ContextManager with no functionality
        /// </summary>
        private class NullContextManager : ILogContextManager
        {
            /// <summary>
            /// The setters below discard values, so a get here returns null even right after a set.
            /// </summary>
            public string GetGlobalContext(string property)
            {
                return null;
            }

            public string GetThreadContext(string property)
            {
                return null;
            }

            public string GetLogicalThreadContext(string property)
            {
                return null;
            }

            public void SetGlobalContext(string property, string value)
            {
            }

            public void SetThreadContext(string property, string value)
            {
            }

            public void SetLogicalThreadContext(string property, string value)
            {
            }
        }
    }
}
