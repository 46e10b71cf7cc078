/*
 * Wraps a native cloud recognizer handle; its clone is another CloudRecognizer with the same
 * deleter and retainer.
 */
using System;

namespace easyar
{
internal class CloudRecognizer : RefBase
{
    internal CloudRecognizer(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new CloudRecognizer(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
