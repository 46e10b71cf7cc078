/*
 * Holds a native handle through RefBase; CloneObject returns a new MagnetometerResultSource over
 * RetainedCdata() with the same deleter and retainer.
 */
using System;

namespace easyar
{
internal class MagnetometerResultSource : RefBase
{
    internal MagnetometerResultSource(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new MagnetometerResultSource(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
