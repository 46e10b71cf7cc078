/*
 * Wraps a native attitude sensor handle; CloneObject keeps the subclass by building a new
 * AttitudeSensor wrapper.
 */
using System;

namespace easyar
{
internal class AttitudeSensor : RefBase
{
    internal AttitudeSensor(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new AttitudeSensor(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
