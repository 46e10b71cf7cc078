/*
 * Holds a native handle through RefBase; CloneObject builds another InputFrameSource from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class InputFrameSource : RefBase
{
    internal InputFrameSource(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new InputFrameSource(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
