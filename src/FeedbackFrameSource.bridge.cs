/*
 * Wraps a native feedback frame source handle; cloning builds another FeedbackFrameSource from
 * RetainedCdata() and the same deleter.
 */
using System;

namespace easyar
{
internal class FeedbackFrameSource : RefBase
{
    internal FeedbackFrameSource(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new FeedbackFrameSource(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
