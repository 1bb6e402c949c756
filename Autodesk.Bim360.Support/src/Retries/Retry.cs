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
    /// Calls a function again when it throws an exception that a registered handler asks to
    /// retry. The delay starts at InitialDelay and doubles after each attempt. Exceptions with no
    /// handler propagate at once. A handler gets the exception and the state passed to Call.
    /// </summary>
    public class Retry
    {
        private readonly List<KeyValuePair<Type, Func<Exception, object, RetryAction>>> handlers =
            new List<KeyValuePair<Type, Func<Exception, object, RetryAction>>>();

        /// <summary>How many times a failed call is made again.</summary>
        public int Retries { get; set; }

        /// <summary>The wait before the first retry.</summary>
        public TimeSpan InitialDelay { get; set; }

        /// <summary>Whether the last exception is thrown once the retries are used up; otherwise
        /// the default value is returned.</summary>
        public bool ThrowAfterRetryFailure { get; set; }

        public void AddExceptionHandler<TException>(Func<TException, object, RetryAction> handler)
            where TException : Exception
        {
            handlers.Add(new KeyValuePair<Type, Func<Exception, object, RetryAction>>(
                typeof(TException), (ex, state) => handler((TException)ex, state)));
        }

        public T Call<T>(Func<T> function, object state)
        {
            TimeSpan delay = InitialDelay;
            for (int attempt = 1; ; attempt++)
            {
                try
                {
                    return function();
                }
                catch (Exception ex)
                {
                    var handler = handlers.Find(h => h.Key.IsInstanceOfType(ex)).Value;
                    if (handler == null)
                    {
                        throw;
                    }

                    if (handler(ex, state) == RetryAction.ImmediateReturn)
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
