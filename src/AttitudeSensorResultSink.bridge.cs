/*
 * Wraps a native attitude sensor result sink; a clone is a new wrapper of this type over
 * RetainedCdata().
 */
using System;

namespace easyar
{
internal class AttitudeSensorResultSink : RefBase
{
    internal AttitudeSensorResultSink(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new AttitudeSensorResultSink(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
