/*
 * Wraps a native ARKit camera device handle; cloning builds a new wrapper of this type from
 * RetainedCdata().
 */
using System;

namespace easyar
{
internal class ARKitCameraDevice : RefBase
{
    internal ARKitCameraDevice(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new ARKitCameraDevice(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
