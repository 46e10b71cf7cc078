/*
 * Holds a native handle through RefBase; CloneObject builds another VideoInputFrameRecorder from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class VideoInputFrameRecorder : RefBase
{
    internal VideoInputFrameRecorder(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new VideoInputFrameRecorder(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
