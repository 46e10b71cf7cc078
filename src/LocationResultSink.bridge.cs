/*
 * Holds a native handle through RefBase; CloneObject builds another LocationResultSink from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class LocationResultSink : RefBase
{
    internal LocationResultSink(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new LocationResultSink(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
