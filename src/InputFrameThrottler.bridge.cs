/*
 * Holds a native handle through RefBase; CloneObject builds another InputFrameThrottler from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class InputFrameThrottler : RefBase
{
    internal InputFrameThrottler(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new InputFrameThrottler(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
