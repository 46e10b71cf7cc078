/*
 * Wraps a native accelerometer-result source whose output can go to a managed callback or to a
 * connected AccelerometerResultSink. setHandler turns an optional managed action into a native
 * optional functor, connect passes the sink's native handle, and disconnect drops the link. Clones
 * share the deleter and retainer of the original.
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
internal class AccelerometerResultSource : RefBase
{
    internal AccelerometerResultSource(global::System.IntPtr cdata, global::System.Action<global::System.IntPtr> deleter, RefBase.Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        global::System.IntPtr pointer = global::System.IntPtr.Zero;
        if (retainer_ != null)
            retainer_(cdata, out pointer);
        return new AccelerometerResultSource(pointer, deleter_, retainer_);
    }

    public AccelerometerResultSource Clone()
    {
        return (AccelerometerResultSource)this.CloneObject();
    }

    public virtual void setHandler(Optional<Action<AccelerometerResult>> handler)
    {
        using (new Detail.AutoRelease())
        {
            // An empty Optional is sent as has_value false with a default-constructed functor; a
            // present action is first converted through FunctorOfVoidFromAccelerometerResult_to_c.
            Detail.easyar_AccelerometerResultSource_setHandler(cdata, Detail.map(handler, (__p) => __p.OnSome ? new Detail.OptionalOfFunctorOfVoidFromAccelerometerResult(){has_value = true, value = Detail.FunctorOfVoidFromAccelerometerResult_to_c(__p.Value)} : new Detail.OptionalOfFunctorOfVoidFromAccelerometerResult(){has_value = false, value = new Detail.FunctorOfVoidFromAccelerometerResult()}));
        }
    }

    public virtual void connect(AccelerometerResultSink sink)
    {
        using (new Detail.AutoRelease())
        {
            // sink is dereferenced on the managed side for its handle, so a null sink throws
            // NullReferenceException before any native call.
            Detail.easyar_AccelerometerResultSource_connect(cdata, sink.cdata);
        }
    }

    public virtual void disconnect()
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_AccelerometerResultSource_disconnect(cdata);
        }
    }
}
} // namespace easyar
