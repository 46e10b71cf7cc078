/*
 * Wraps a native image tracker handle; its clone is a new ImageTracker sharing deleter and
 * retainer.
 */
using System;

namespace easyar
{
internal class ImageTracker : RefBase
{
    internal ImageTracker(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new ImageTracker(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
