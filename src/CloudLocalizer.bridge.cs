/*
 * Wraps a native cloud localizer handle, adding only construction and cloning that keeps the type.
 */
using System;

namespace easyar
{
internal class CloudLocalizer : RefBase
{
    internal CloudLocalizer(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new CloudLocalizer(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
