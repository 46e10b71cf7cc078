/*
 * Holds a native handle through RefBase; CloneObject builds another SurfaceTrackerResult from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class SurfaceTrackerResult : RefBase
{
    internal SurfaceTrackerResult(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new SurfaceTrackerResult(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
