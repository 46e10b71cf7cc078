/*
 * Holds a native handle through RefBase; CloneObject builds another ObjectTrackerResult from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class ObjectTrackerResult : RefBase
{
    internal ObjectTrackerResult(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new ObjectTrackerResult(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
