/*
 * Wraps a native image tracker config handle, with nothing beyond construction and type-keeping
 * cloning.
 */
using System;

namespace easyar
{
internal class ImageTrackerConfig : RefBase
{
    internal ImageTrackerConfig(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new ImageTrackerConfig(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
