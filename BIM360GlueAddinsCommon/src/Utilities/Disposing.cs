using System;

namespace BIM360GlueAddinsCommon.Utilities
{
    /// <summary>
    /// Base of disposable objects: Dispose runs DisposeManagedChecks once.
    /// </summary>
    public abstract class Disposing : IDisposable
    {
        private bool _isDisposed;

        public void Dispose()
        {
            if (_isDisposed)
            {
                return;
            }
            DisposeManagedChecks();
            _isDisposed = true;
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases what the object holds; overrides call the base.
        /// </summary>
        protected virtual void DisposeManagedChecks()
        {
        }
    }
}
