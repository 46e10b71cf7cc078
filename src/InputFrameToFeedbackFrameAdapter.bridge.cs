/*
 * Holds a native handle through RefBase; CloneObject returns a new
 * InputFrameToFeedbackFrameAdapter over RetainedCdata() that shares this one's deleter and
 * retainer.
 */
using System;

namespace easyar
{
internal class InputFrameToFeedbackFrameAdapter : RefBase
{
    internal InputFrameToFeedbackFrameAdapter(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new InputFrameToFeedbackFrameAdapter(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
