/*
 * Wraps a native buffer dictionary handle; it exposes no lookups, only construction and a clone of
 * the same type.
 */
using System;

namespace easyar
{
internal class BufferDictionary : RefBase
{
    internal BufferDictionary(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new BufferDictionary(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
