/*
 * Holds a native handle through RefBase; CloneObject returns a new MegaTrackerLocalizationResponse
 * over RetainedCdata() that shares this one's deleter and retainer.
 */
using System;

namespace easyar
{
internal class MegaTrackerLocalizationResponse : RefBase
{
    internal MegaTrackerLocalizationResponse(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new MegaTrackerLocalizationResponse(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
