/*
 * Holds a native handle through RefBase; CloneObject returns a new ProximityLocationResultSink
 * over RetainedCdata() with the same deleter and retainer.
 */
using System;

namespace easyar
{
internal class ProximityLocationResultSink : RefBase
{
    internal ProximityLocationResultSink(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new ProximityLocationResultSink(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
