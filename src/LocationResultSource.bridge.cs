/*
 * Holds a native handle through RefBase; CloneObject builds another LocationResultSource from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class LocationResultSource : RefBase
{
    internal LocationResultSource(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new LocationResultSource(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
