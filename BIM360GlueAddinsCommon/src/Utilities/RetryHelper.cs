using System;

namespace BIM360GlueAddinsCommon.Utilities
{
    public static class RetryHelper
    {
        /// <summary>
        /// Runs action up to tries times until it returns without throwing. When every attempt
        /// throws, onFinalError gets the last exception and the default value is returned.
        /// </summary>
        public static T Do<T>(int tries, Func<T> action, Action<Exception> onFinalError)
        {
            for (int attempt = 1; ; attempt++)
            {
                try
                {
                    return action();
                }
                catch (Exception ex)
                {
                    if (attempt >= tries)
                    {
                        onFinalError?.Invoke(ex);
                        return default(T);
                    }
                    Logger.DebugException(ex, "Attempt {0} of {1} failed.", attempt, tries);
                }
            }
        }
    }
}
