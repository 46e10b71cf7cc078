/*
 * Holds a native handle through RefBase; CloneObject returns a new MegaTrackerBlockInstance over
 * RetainedCdata() with the same deleter and retainer.
 */
using System;

namespace easyar
{
internal class MegaTrackerBlockInstance : RefBase
{
    internal MegaTrackerBlockInstance(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new MegaTrackerBlockInstance(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
