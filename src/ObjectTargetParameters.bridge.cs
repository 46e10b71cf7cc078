/*
 * Holds a native handle through RefBase; CloneObject builds another ObjectTargetParameters from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class ObjectTargetParameters : RefBase
{
    internal ObjectTargetParameters(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new ObjectTargetParameters(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
