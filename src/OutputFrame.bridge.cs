/*
 * Wraps a native handle with its deleter and retainer; CloneObject makes another OutputFrame over
 * RetainedCdata() sharing both.
 */
using System;

namespace easyar
{
internal class OutputFrame : RefBase
{
    internal OutputFrame(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new OutputFrame(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
