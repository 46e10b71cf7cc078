/*
 * A CallbackScheduler subclass over a native handle; its CloneObject override keeps clones delayed
 * schedulers instead of the base type.
 */
using System;

namespace easyar
{
internal class DelayedCallbackScheduler : CallbackScheduler
{
    internal DelayedCallbackScheduler(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new DelayedCallbackScheduler(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
