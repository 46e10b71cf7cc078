/*
 * Wraps a native handle with its deleter and retainer; CloneObject makes another InputFrameFork
 * over RetainedCdata() sharing both.
 */
using System;

namespace easyar
{
internal class InputFrameFork : RefBase
{
    internal InputFrameFork(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new InputFrameFork(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
