/*
 * Wraps a native handle with its deleter and retainer; CloneObject makes another ObjectTracker
 * over RetainedCdata() sharing both.
 */
using System;

namespace easyar
{
internal class ObjectTracker : RefBase
{
    internal ObjectTracker(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new ObjectTracker(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
