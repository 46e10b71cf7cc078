/*
 * Wraps a native frame filter result handle, with only construction and a clone of the same type.
 */
using System;

namespace easyar
{
internal class FrameFilterResult : RefBase
{
    internal FrameFilterResult(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new FrameFilterResult(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
