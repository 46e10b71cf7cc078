/*
 * Wraps a native gyroscope result source handle; its clone is built from RetainedCdata() and stays
 * a GyroscopeResultSource.
 */
using System;

namespace easyar
{
internal class GyroscopeResultSource : RefBase
{
    internal GyroscopeResultSource(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new GyroscopeResultSource(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
