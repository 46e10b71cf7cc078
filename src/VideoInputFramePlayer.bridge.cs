/*
 * Holds a native handle through RefBase; CloneObject builds another VideoInputFramePlayer from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class VideoInputFramePlayer : RefBase
{
    internal VideoInputFramePlayer(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new VideoInputFramePlayer(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
