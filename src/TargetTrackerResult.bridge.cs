/*
 * Holds a native handle through RefBase; CloneObject builds another TargetTrackerResult from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class TargetTrackerResult : RefBase
{
    internal TargetTrackerResult(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new TargetTrackerResult(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
