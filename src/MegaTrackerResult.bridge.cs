/*
 * Holds a native handle through RefBase; CloneObject builds another MegaTrackerResult from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class MegaTrackerResult : RefBase
{
    internal MegaTrackerResult(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new MegaTrackerResult(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
