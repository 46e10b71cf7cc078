/*
 * Wraps a native handle with its deleter and retainer; CloneObject makes another ObjectTarget over
 * RetainedCdata() sharing both.
 */
using System;

namespace easyar
{
internal class ObjectTarget : RefBase
{
    internal ObjectTarget(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new ObjectTarget(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
