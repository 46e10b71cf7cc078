/*
 * Wraps a native feedback frame sink handle, adding nothing beyond construction and a type-keeping
 * clone.
 */
using System;

namespace easyar
{
internal class FeedbackFrameSink : RefBase
{
    internal FeedbackFrameSink(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new FeedbackFrameSink(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
