/*
 * Wraps a native camera device handle; its clone is a new CameraDevice sharing the deleter and
 * retainer.
 */
using System;

namespace easyar
{
internal class CameraDevice : RefBase
{
    internal CameraDevice(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new CameraDevice(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
