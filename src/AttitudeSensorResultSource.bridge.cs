/*
 * Wraps a native attitude sensor result source, offering only construction and clones that keep
 * its type.
 */
using System;

namespace easyar
{
internal class AttitudeSensorResultSource : RefBase
{
    internal AttitudeSensorResultSource(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new AttitudeSensorResultSource(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
