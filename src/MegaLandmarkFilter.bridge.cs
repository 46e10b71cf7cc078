/*
 * Holds a native handle through RefBase; CloneObject builds another MegaLandmarkFilter from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class MegaLandmarkFilter : RefBase
{
    internal MegaLandmarkFilter(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new MegaLandmarkFilter(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
