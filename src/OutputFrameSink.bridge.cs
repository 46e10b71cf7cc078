/*
 * Wraps a native handle with its deleter and retainer; CloneObject makes another OutputFrameSink
 * over RetainedCdata() sharing both.
 */
using System;

namespace easyar
{
internal class OutputFrameSink : RefBase
{
    internal OutputFrameSink(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new OutputFrameSink(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
