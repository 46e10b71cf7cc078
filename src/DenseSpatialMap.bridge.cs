/*
 * Wraps a native dense spatial map handle, with only construction and a clone that stays a
 * DenseSpatialMap.
 */
using System;

namespace easyar
{
internal class DenseSpatialMap : RefBase
{
    internal DenseSpatialMap(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new DenseSpatialMap(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
