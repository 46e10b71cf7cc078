/*
 * Wraps a native event dump recorder handle; cloning builds a new EventDumpRecorder from
 * RetainedCdata().
 */
using System;

namespace easyar
{
internal class EventDumpRecorder : RefBase
{
    internal EventDumpRecorder(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new EventDumpRecorder(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
