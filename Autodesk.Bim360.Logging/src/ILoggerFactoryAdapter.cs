namespace Autodesk.Bim360.Logging
{
    using System;

    /// <summary>
    /// Back end plugged into LogManager.Adapter; it supplies named or type-based loggers and the
    /// context manager.
    /// </summary>
    public interface ILoggerFactoryAdapter
    {
        /// <summary>
        /// Gets a logger associated with the specified type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>
        /// The logger associated with the specified type.
        /// </returns>
        ILog GetLogger(Type type);

        /// <summary>
        /// Gets a named logger.
        /// </summary>
        /// <param name="name">The name of the logger.</param>
        /// <returns>
        /// The logger associated with the specified name.
        /// </returns>
        ILog GetLogger(string name);

        /// <summary>
        /// Returns the context store used by LogManager.GetContextManager while this adapter is
        /// set.
        /// </summary>
        ILogContextManager GetContextManager();
    }
}
