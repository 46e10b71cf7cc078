/*
 * Wraps a native handle with its deleter and retainer; CloneObject makes another Recorder over
 * RetainedCdata() sharing both.
 */
using System;

namespace easyar
{
internal class Recorder : RefBase
{
    internal Recorder(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new Recorder(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
