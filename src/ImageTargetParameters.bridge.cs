/*
 * Wraps a native image target parameters handle; cloning builds another ImageTargetParameters from
 * RetainedCdata() and the same retainer.
 */
using System;

namespace easyar
{
internal class ImageTargetParameters : RefBase
{
    internal ImageTargetParameters(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new ImageTargetParameters(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
