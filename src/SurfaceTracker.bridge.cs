/*
 * Wraps a native handle with its deleter and retainer; CloneObject makes another SurfaceTracker
 * over RetainedCdata() sharing both.
 */
using System;

namespace easyar
{
internal class SurfaceTracker : RefBase
{
    internal SurfaceTracker(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new SurfaceTracker(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
