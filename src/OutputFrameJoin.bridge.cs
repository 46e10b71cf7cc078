/*
 * Wraps a native handle with its deleter and retainer; CloneObject makes another OutputFrameJoin
 * over RetainedCdata() sharing both.
 */
using System;

namespace easyar
{
internal class OutputFrameJoin : RefBase
{
    internal OutputFrameJoin(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new OutputFrameJoin(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
