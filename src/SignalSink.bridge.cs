/*
 * Wraps a native signal sink that carries no data: handle only notifies the native object. Clone
 * asks the retainer for an additional native reference and pairs it with the same deleter and
 * retainer.
 */
using System;
using AOT;
using UnityEngine.Scripting;
using Int8 = System.SByte;
using Int16 = System.Int16;
using Int32 = System.Int32;
using Int64 = System.Int64;
using Float32 = System.Single;
using Float64 = System.Double;

namespace easyar
{
internal class SignalSink : RefBase
{
    internal SignalSink(global::System.IntPtr cdata, global::System.Action<global::System.IntPtr> deleter, RefBase.Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        global::System.IntPtr pointer = global::System.IntPtr.Zero;
        if (retainer_ != null)
            retainer_(cdata, out pointer);
        return new SignalSink(pointer, deleter_, retainer_);
    }

    public SignalSink Clone()
    {
        return (SignalSink)this.CloneObject();
    }

    /// <summary>
    /// Takes no argument, so the only effect is the native call on cdata.
    /// </summary>
    public virtual void handle()
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_SignalSink_handle(cdata);
        }
    }
}
} // namespace easyar
