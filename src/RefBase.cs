/*
 * Base for managed wrappers that own a native pointer. The first of Dispose or the finalizer to
 * find both the pointer and deleter set calls the deleter and clears the fields, after which cdata
 * throws ObjectDisposedException. The retainer yields an extra native reference, which clones use.
 */
#pragma warning disable 1591

using System;

namespace easyar
{
    public abstract class RefBase : IDisposable
    {
        internal IntPtr cdata_;
        /// <summary>
        /// Throws once cdata_ is zero, so use after Dispose fails in managed code instead of
        /// passing a zero pointer on.
        /// </summary>
        internal IntPtr cdata { get { if (cdata_ == IntPtr.Zero) throw new ObjectDisposedException(GetType().FullName); return cdata_; } }
        internal delegate void Retainer(IntPtr This, out IntPtr Return);
        internal Retainer retainer_;
        internal Action<IntPtr> deleter_;

        protected abstract object CloneObject();
        internal RefBase(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer)
        {
            cdata_ = cdata;
            deleter_ = deleter;
            retainer_ = retainer;
        }
        ~RefBase()
        {
            if (cdata_ != IntPtr.Zero && deleter_ != null)
            {
                deleter_(cdata_);
                cdata_ = IntPtr.Zero;
                deleter_ = null;
                retainer_ = null;
            }
        }
        public void Dispose()
        {
            // Clearing cdata_ and deleter_ makes a later Dispose or finalizer run do nothing.
            if (cdata_ != IntPtr.Zero && deleter_ != null)
            {
                deleter_(cdata_);
                cdata_ = IntPtr.Zero;
                deleter_ = null;
                retainer_ = null;
            }
            // SuppressFinalize runs even when nothing was released, so the finalizer does not run
            // after Dispose.
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// A new native reference to this object, for a clone; zero when there is no retainer.
        /// </summary>
        internal IntPtr RetainedCdata()
        {
            IntPtr pointer = IntPtr.Zero;
            if (retainer_ != null)
                retainer_(cdata, out pointer);
            return pointer;
        }
        public RefBase Clone()
        {
            return (RefBase)CloneObject();
        }
    }
}
