/*
 * Holds a native handle through RefBase; CloneObject builds another InputFramePlayer from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class InputFramePlayer : RefBase
{
    internal InputFramePlayer(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new InputFramePlayer(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
