/*
 * Wraps a native cloud recognition result handle, exposing nothing beyond construction and a clone
 * of the same type.
 */
using System;

namespace easyar
{
internal class CloudRecognizationResult : RefBase
{
    internal CloudRecognizationResult(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new CloudRecognizationResult(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
