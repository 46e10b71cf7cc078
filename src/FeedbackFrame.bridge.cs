/*
 * Wraps a native feedback frame handle, exposing only construction and a clone that keeps the
 * FeedbackFrame type.
 */
using System;

namespace easyar
{
internal class FeedbackFrame : RefBase
{
    internal FeedbackFrame(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new FeedbackFrame(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
