/*
 * Wraps a native handle with its deleter and retainer; CloneObject makes another TargetInstance
 * over RetainedCdata() sharing both.
 */
using System;

namespace easyar
{
internal class TargetInstance : RefBase
{
    internal TargetInstance(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new TargetInstance(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
