/*
 * Wraps a native inertial camera device handle, offering construction and a clone that keeps its
 * type.
 */
using System;

namespace easyar
{
internal class InertialCameraDevice : RefBase
{
    internal InertialCameraDevice(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new InertialCameraDevice(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
