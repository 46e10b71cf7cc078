/*
 * Holds a native handle through RefBase; CloneObject builds another SparseSpatialMapConfig from
 * RetainedCdata(), reusing the deleter and retainer.
 */
using System;

namespace easyar
{
internal class SparseSpatialMapConfig : RefBase
{
    internal SparseSpatialMapConfig(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new SparseSpatialMapConfig(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
