/*
 * Holds a native handle through RefBase; CloneObject returns a new VisionOSARKitCameraDevice over
 * RetainedCdata() with the same deleter and retainer.
 */
using System;

namespace easyar
{
internal class VisionOSARKitCameraDevice : RefBase
{
    internal VisionOSARKitCameraDevice(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new VisionOSARKitCameraDevice(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
