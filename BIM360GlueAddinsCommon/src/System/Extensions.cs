using System.Collections.Generic;


namespace System
{

    /// <summary>
    /// Fraction exception
    /// </summary>
    public class FractionException : Exception
    {

        /// <summary>
        /// Initializer
        /// </summary>
        /// <param name="Message">Error message</param>
        /// <param name="InnerException">Inner exception</param>
        public FractionException(string Message, Exception InnerException)
            : base(Message, InnerException)
        { }
    }


    /// <summary>
    /// Provides static methods for extension methods
    /// </summary>
    public static class Extensions
    {

        /// <summary>
        /// Determine if the double is negative
        /// </summary>
        /// <param name="v">double value</param>
        /// <returns>True - is negative</returns>
        public static bool IsNegative(this double v) { return (v < 0); }

        /// <summary>
        /// Round up/down
        /// </summary>
        /// <param name="v">double value</param>
        /// <returns>Rounded value</returns>
        public static int GetInteger(this double v) { return (IsNegative(v)) ? (int)System.Math.Ceiling(v) : (int)System.Math.Floor(v); }

        /// <summary>
        /// Get fraction
        /// </summary>
        /// <param name="v">double value</param>
        /// <returns>Fraction</returns>
        public static double GetDecimal(this double v) { return (IsNegative(v)) ? (GetInteger(v) - v) : (v - GetInteger(v)); }

    }
}

namespace System.Linq
{
    /// <summary>
    /// Adds ForEach to any sequence, not only List, so helpers can run an action per item inline.
    /// </summary>
    public static class LinqExtension
    {
        public static void ForEach<T>(this IEnumerable<T> dataSource, Action<T> act)
        {
            // A null source is treated as empty: no items are visited and no exception is thrown.
            if (dataSource != null)
            {
                foreach (T item in dataSource)
                {
                    // Items are visited in enumeration order; an exception thrown by the action
                    // stops the loop and propagates.
                    act(item);
                }
            }
        }
    }
}
