/*
 * Wraps a native feedback frame fork handle; a clone is a new FeedbackFrameFork sharing deleter
 * and retainer.
 */
using System;

namespace easyar
{
internal class FeedbackFrameFork : RefBase
{
    internal FeedbackFrameFork(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new FeedbackFrameFork(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
