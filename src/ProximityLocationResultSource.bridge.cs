/*
 * Holds a native handle through RefBase; CloneObject returns a new ProximityLocationResultSource
 * over RetainedCdata() with the same deleter and retainer.
 */
using System;

namespace easyar
{
internal class ProximityLocationResultSource : RefBase
{
    internal ProximityLocationResultSource(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new ProximityLocationResultSource(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
