using System;

namespace BIM360GlueAddinsCommon.Utilities
{
    /// <summary>
    /// Base of disposable objects: Dispose runs DisposeManagedChecks once.
    /// </summary>
    public abstract class Disposing : IDisposable
    {
        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }
            DisposeManagedChecks();
            IsDisposed = true;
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
