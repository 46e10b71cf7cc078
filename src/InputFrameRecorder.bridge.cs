/*
 * Holds a native handle through RefBase; CloneObject returns a new InputFrameRecorder over
 * RetainedCdata() with the same deleter and retainer.
 */
using System;

namespace easyar
{
internal class InputFrameRecorder : RefBase
{
    internal InputFrameRecorder(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new InputFrameRecorder(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
