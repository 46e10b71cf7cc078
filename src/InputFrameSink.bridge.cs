/*
 * Holds a native handle through RefBase; CloneObject rewraps RetainedCdata() with the same deleter
 * and retainer. handle passes an InputFrame's native handle to the native sink inside a
 * Detail.AutoRelease scope.
 */
using System;

namespace easyar
{
internal class InputFrameSink : RefBase
{
    internal InputFrameSink(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new InputFrameSink(RetainedCdata(), deleter_, retainer_);
    }

    public virtual void handle(InputFrame inputData)
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_InputFrameSink_handle(cdata, inputData.cdata);
        }
    }
}
} // namespace easyar
