/*
 * Wraps a native handle with its deleter and retainer; CloneObject makes another MegaTracker over
 * RetainedCdata() sharing both.
 */
using System;

namespace easyar
{
internal class MegaTracker : RefBase
{
    internal MegaTracker(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new MegaTracker(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
