/*
 * Wraps a native handle with its deleter and retainer; CloneObject makes another PlaneData over
 * RetainedCdata() sharing both.
 */
using System;

namespace easyar
{
internal class PlaneData : RefBase
{
    internal PlaneData(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new PlaneData(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
