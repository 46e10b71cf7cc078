/*
 * Holds a native handle through RefBase; CloneObject returns a new MotionTrackerCameraDevice over
 * RetainedCdata() with the same deleter and retainer.
 */
using System;

namespace easyar
{
internal class MotionTrackerCameraDevice : RefBase
{
    internal MotionTrackerCameraDevice(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new MotionTrackerCameraDevice(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
