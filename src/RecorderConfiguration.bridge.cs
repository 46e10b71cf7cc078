/*
 * Holds a native handle through RefBase; CloneObject builds another RecorderConfiguration from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class RecorderConfiguration : RefBase
{
    internal RecorderConfiguration(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new RecorderConfiguration(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
