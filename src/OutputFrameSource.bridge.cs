/*
 * Holds a native handle through RefBase; CloneObject builds another OutputFrameSource from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class OutputFrameSource : RefBase
{
    internal OutputFrameSource(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new OutputFrameSource(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
