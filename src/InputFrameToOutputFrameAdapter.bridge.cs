/*
 * Holds a native handle through RefBase; CloneObject returns a new InputFrameToOutputFrameAdapter
 * over RetainedCdata() with the same deleter and retainer.
 */
using System;

namespace easyar
{
internal class InputFrameToOutputFrameAdapter : RefBase
{
    internal InputFrameToOutputFrameAdapter(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new InputFrameToOutputFrameAdapter(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
