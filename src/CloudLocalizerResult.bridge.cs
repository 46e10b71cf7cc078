/*
 * Wraps a native cloud localizer result handle; cloning keeps the exact type by building a
 * CloudLocalizerResult.
 */
using System;

namespace easyar
{
internal class CloudLocalizerResult : RefBase
{
    internal CloudLocalizerResult(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new CloudLocalizerResult(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
