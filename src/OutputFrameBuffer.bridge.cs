/*
 * Holds a native handle through RefBase; CloneObject builds another OutputFrameBuffer from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class OutputFrameBuffer : RefBase
{
    internal OutputFrameBuffer(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new OutputFrameBuffer(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
