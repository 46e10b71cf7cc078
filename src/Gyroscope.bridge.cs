/*
 * Wraps a native gyroscope handle; cloning yields a new Gyroscope with the same deleter and
 * retainer.
 */
using System;

namespace easyar
{
internal class Gyroscope : RefBase
{
    internal Gyroscope(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new Gyroscope(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
