/*
 * Wraps a native handle with its deleter and retainer; CloneObject makes another Magnetometer over
 * RetainedCdata() sharing both.
 */
using System;

namespace easyar
{
internal class Magnetometer : RefBase
{
    internal Magnetometer(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new Magnetometer(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
