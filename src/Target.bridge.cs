/*
 * Wraps a native handle with its deleter and retainer; CloneObject makes another Target over
 * RetainedCdata() sharing both.
 */
using System;

namespace easyar
{
internal class Target : RefBase
{
    internal Target(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new Target(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
