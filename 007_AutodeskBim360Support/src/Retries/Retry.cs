using System;
using System.Collections.Generic;
using System.Threading;

namespace Autodesk.Bim360.Support.Retries
{
    /// <summary>
    /// What a handler wants done with the exception it was given.
    /// </summary>
    public enum RetryAction
    {
        /// <summary>Wait, then call again while retries are left.</summary>
        Retry,

        /// <summary>Stop now and return the default value.</summary>
        ImmediateReturn
    }

    /// <summary>
    /// What a handler is told about the call that failed.
    /// </summary>
    public class RetryContext
    {
        /// <summary>The failed attempt, counting from 1.</summary>
        public int Attempt { get; internal set; }

        /// <summary>The state the caller passed to Call.</summary>
        public object State { get; internal set; }
    }

    /// <summary>
    /// Calls a function again when it throws an exception that a registered handler asks to
    /// retry. The delay starts at InitialDelay and doubles after each attempt. Exceptions with no
    /// handler propagate at once.
    /// </summary>
    public class Retry
    {
        private readonly List<KeyValuePair<Type, Func<Exception, RetryContext, RetryAction>>> handlers =
            new List<KeyValuePair<Type, Func<Exception, RetryContext, RetryAction>>>();

        /// <summary>How many times a failed call is made again.</summary>
        public int Retries { get; set; }

        /// <summary>The wait before the first retry.</summary>
        public TimeSpan InitialDelay { get; set; }

        /// <summary>Whether the last exception is thrown once the retries are used up; otherwise
        /// the default value is returned.</summary>
        public bool ThrowAfterRetryFailure { get; set; }

        public void AddExceptionHandler<TException>(Func<TException, RetryContext, RetryAction> handler)
            where TException : Exception
        {
            handlers.Add(new KeyValuePair<Type, Func<Exception, RetryContext, RetryAction>>(
                typeof(TException), (ex, context) => handler((TException)ex, context)));
        }

        public T Call<T>(Func<T> function, object state)
        {
            var context = new RetryContext { State = state };
            TimeSpan delay = InitialDelay;
            for (int attempt = 1; ; attempt++)
            {
                try
                {
                    return function();
                }
                catch (Exception ex)
                {
                    context.Attempt = attempt;
                    var handler = handlers.Find(h => h.Key.IsInstanceOfType(ex)).Value;
                    if (handler == null)
                    {
                        throw;
                    }

                    if (handler(ex, context) == RetryAction.ImmediateReturn)
                    {
                        return default(T);
                    }

                    if (attempt > Retries)
                    {
                        if (ThrowAfterRetryFailure)
                        {
                            throw;
                        }

                        return default(T);
                    }
                }

                Thread.Sleep(delay);
                delay = TimeSpan.FromTicks(delay.Ticks * 2);
            }
        }
    }
}
