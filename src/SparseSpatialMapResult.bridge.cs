/*
 * Holds a native handle through RefBase; CloneObject builds another SparseSpatialMapResult from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class SparseSpatialMapResult : RefBase
{
    internal SparseSpatialMapResult(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new SparseSpatialMapResult(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
