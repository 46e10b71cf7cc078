/*
 * Wraps a native ARCore camera device handle, adding only construction and a clone that keeps this
 * exact type.
 */
using System;

namespace easyar
{
internal class ARCoreCameraDevice : RefBase
{
    internal ARCoreCameraDevice(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new ARCoreCameraDevice(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
