/*
 * Wraps a native image tracker result handle; cloning yields another ImageTrackerResult over
 * RetainedCdata().
 */
using System;

namespace easyar
{
internal class ImageTrackerResult : RefBase
{
    internal ImageTrackerResult(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new ImageTrackerResult(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
