using System;

namespace Zentavio.Ba.Bpm.Data.Infrastructure
{
    /// <summary>
    /// Subclasses put their cleanup in DisposeImpl. It runs at most once, and only from an explicit
    /// Dispose.
    /// </summary>
    public abstract class Disposable : IDisposable
    {
        private bool IsDisposed { get; set; }

        /// <summary>
        /// Releases all managed and unmanaged resources used
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Once disposed explicitly, the finalizer has nothing left to do, so it is suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Cleans up managed resources
        /// </summary>
        /// <param name="disposing"></param>
        private void Dispose(bool disposing)
        {
            // When called from the finalizer, disposing is false and managed objects are not
            // touched.
            if (!IsDisposed && disposing)
                DisposeImpl();

            IsDisposed = true;
        }

        protected abstract void DisposeImpl();

        /// <summary>
        /// Initializes a DisposeObject
        /// </summary>
        protected Disposable()
        {
            IsDisposed = false;
        }

        /// <summary>
        /// Finalize the object when destroyed
        /// </summary>
        ~Disposable()
        {
            Dispose(false);
        }
    }
}
