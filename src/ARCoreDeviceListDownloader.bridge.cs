/*
 * Wraps a native ARCore device list downloader handle, adding no members beyond construction and
 * type-keeping cloning.
 */
using System;

namespace easyar
{
internal class ARCoreDeviceListDownloader : RefBase
{
    internal ARCoreDeviceListDownloader(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new ARCoreDeviceListDownloader(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
