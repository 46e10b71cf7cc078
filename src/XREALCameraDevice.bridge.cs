/*
 * Holds a native handle through RefBase; CloneObject builds another XREALCameraDevice from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class XREALCameraDevice : RefBase
{
    internal XREALCameraDevice(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new XREALCameraDevice(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
