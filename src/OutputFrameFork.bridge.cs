/*
 * Wraps a native handle with its deleter and retainer; CloneObject makes another OutputFrameFork
 * over RetainedCdata() sharing both.
 */
using System;

namespace easyar
{
internal class OutputFrameFork : RefBase
{
    internal OutputFrameFork(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new OutputFrameFork(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
