/*
 * Wraps a native block instance of the cloud localizer; cloning makes a new wrapper of this type
 * from RetainedCdata().
 */
using System;

namespace easyar
{
internal class CloudLocalizerBlockInstance : RefBase
{
    internal CloudLocalizerBlockInstance(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new CloudLocalizerBlockInstance(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
