/*
 * Data-free counterpart of the accelerometer source: a native signal source that can notify a
 * managed Action or a connected SignalSink. setHandler wraps an optional managed callback as a
 * native optional functor, connect hands over the sink's handle, and disconnect removes the link.
 */
using System;
using System.Runtime.InteropServices;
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
internal class SignalSource : RefBase
{
    internal SignalSource(global::System.IntPtr cdata, global::System.Action<global::System.IntPtr> deleter, RefBase.Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        global::System.IntPtr pointer = global::System.IntPtr.Zero;
        if (retainer_ != null)
            retainer_(cdata, out pointer);
        return new SignalSource(pointer, deleter_, retainer_);
    }

    public SignalSource Clone()
    {
        return (SignalSource)this.CloneObject();
    }

    public virtual void setHandler(Optional<Action> handler)
    {
        using (new Detail.AutoRelease())
        {
            // An empty Optional is sent as has_value false with a default FunctorOfVoid; a present
            // Action is converted by FunctorOfVoid_to_c before the call.
            Detail.easyar_SignalSource_setHandler(cdata, Detail.map(handler, (__p) => __p.OnSome ? new Detail.OptionalOfFunctorOfVoid(){has_value = true, value = Detail.FunctorOfVoid_to_c(__p.Value)} : new Detail.OptionalOfFunctorOfVoid(){has_value = false, value = new Detail.FunctorOfVoid()}));
        }
    }

    public virtual void connect(SignalSink sink)
    {
        using (new Detail.AutoRelease())
        {
            // A null sink throws NullReferenceException at sink.cdata before the native call.
            Detail.easyar_SignalSource_connect(cdata, sink.cdata);
        }
    }

    public virtual void disconnect()
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_SignalSource_disconnect(cdata);
        }
    }
}
} // namespace easyar
