/*
 * Wraps a native handle with its deleter and retainer; CloneObject makes another SceneMesh over
 * RetainedCdata() sharing both.
 */
using System;

namespace easyar
{
internal class SceneMesh : RefBase
{
    internal SceneMesh(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new SceneMesh(RetainedCdata(), deleter_, retainer_);
    }
}
} // namespace easyar
