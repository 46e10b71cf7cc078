/*
 * Holds a native handle through RefBase; CloneObject builds another ThreeDofCameraDevice from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class ThreeDofCameraDevice : RefBase
{
    internal ThreeDofCameraDevice(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new ThreeDofCameraDevice(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
