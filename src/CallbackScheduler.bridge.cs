/*
 * Base wrapper for native callback schedulers; DelayedCallbackScheduler and
 * ImmediateCallbackScheduler derive from it and override CloneObject.
 */
using System;

namespace easyar
{
internal class CallbackScheduler : RefBase
{
    internal CallbackScheduler(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new CallbackScheduler(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
