/*
 * Wraps a native accelerometer-result sink handle so managed code can push AccelerometerResult
 * values into it. Clone asks the stored retainer for another native reference, and handle forwards
 * each result to the native entry point inside a Detail.AutoRelease scope.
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
internal class AccelerometerResultSink : RefBase
{
    internal AccelerometerResultSink(global::System.IntPtr cdata, global::System.Action<global::System.IntPtr> deleter, RefBase.Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        global::System.IntPtr pointer = global::System.IntPtr.Zero;
        // With no retainer, pointer stays IntPtr.Zero and the clone wraps a zero handle instead of
        // sharing cdata; otherwise the retainer writes the new reference into pointer and the
        // clone gets the same deleter and retainer.
        if (retainer_ != null)
            retainer_(cdata, out pointer);
        return new AccelerometerResultSink(pointer, deleter_, retainer_);
    }

    public AccelerometerResultSink Clone()
    {
        return (AccelerometerResultSink)this.CloneObject();
    }

    public virtual void handle(AccelerometerResult inputData)
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_AccelerometerResultSink_handle(cdata, inputData);
        }
    }
}
} // namespace easyar
