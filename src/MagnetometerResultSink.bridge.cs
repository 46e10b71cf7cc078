/*
 * Holds a native handle through RefBase; CloneObject builds another MagnetometerResultSink from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class MagnetometerResultSink : RefBase
{
    internal MagnetometerResultSink(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new MagnetometerResultSink(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
