/*
 * Wraps a native buffer pool handle, offering construction and a clone that stays a BufferPool.
 */
using System;

namespace easyar
{
internal class BufferPool : RefBase
{
    internal BufferPool(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new BufferPool(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
