/*
 * Wraps a native calibration downloader handle; cloning yields another CalibrationDownloader with
 * the same deleter and retainer.
 */
using System;

namespace easyar
{
internal class CalibrationDownloader : RefBase
{
    internal CalibrationDownloader(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new CalibrationDownloader(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
