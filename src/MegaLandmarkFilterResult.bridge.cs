/*
 * Holds a native handle through RefBase; CloneObject returns a new MegaLandmarkFilterResult over
 * RetainedCdata() with the same deleter and retainer.
 */
using System;

namespace easyar
{
internal class MegaLandmarkFilterResult : RefBase
{
    internal MegaLandmarkFilterResult(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new MegaLandmarkFilterResult(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
