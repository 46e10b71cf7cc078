/*
 * Wraps a native image target handle, exposing construction and a clone that keeps the ImageTarget
 * type.
 */
using System;

namespace easyar
{
internal class ImageTarget : RefBase
{
    internal ImageTarget(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new ImageTarget(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
