/*
 * Wraps a native manager that passes a SparseSpatialMap builder with app credentials and a name to
 * native host, or a SparseSpatialMap tracker with a server map id to native load, and reports
 * completion through a managed callback run via a CallbackScheduler. Both calls convert their
 * strings with one allocator and map optional previews and timeouts to native optionals. Neither
 * returns a value, so the outcome reaches the caller only through onCompleted.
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
internal class SparseSpatialMapManager : RefBase
{
    internal SparseSpatialMapManager(global::System.IntPtr cdata, global::System.Action<global::System.IntPtr> deleter, RefBase.Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        global::System.IntPtr pointer = global::System.IntPtr.Zero;
        if (retainer_ != null)
            retainer_(cdata, out pointer);
        return new SparseSpatialMapManager(pointer, deleter_, retainer_);
    }

    public SparseSpatialMapManager Clone()
    {
        return (SparseSpatialMapManager)this.CloneObject();
    }

    public static bool isAvailable()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_SparseSpatialMapManager_isAvailable();
            return _ret;
        }
    }

    public static SparseSpatialMapManager create()
    {
        using (new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_SparseSpatialMapManager_create(out _result);
            var _ret = Detail.Object_from_c<SparseSpatialMapManager>(_result, Detail.easyar_SparseSpatialMapManager__typeName);
            return _ret;
        }
    }

    /// <summary>
    /// mapBuilder and callbackScheduler are dereferenced for their handles, so null for either
    /// throws NullReferenceException before any native call.
    /// </summary>
    public virtual void host(SparseSpatialMap mapBuilder, string apiKey, string apiSecret, string sparseSpatialMapAppId, string name, Optional<Image> preview, Optional<Int32> timeoutMilliseconds, CallbackScheduler callbackScheduler, Action<bool, string, string> onCompleted)
    {
        using (var __allocator = new Detail.AutoRelease())
        {
            // An absent preview is sent as has_value false with IntPtr.Zero and an absent timeout
            // as has_value false with 0, so that 0 never stands for a zero timeout; onCompleted is
            // not optional and is always converted.
            Detail.easyar_SparseSpatialMapManager_host(cdata, mapBuilder.cdata, Detail.String_to_c(__allocator, apiKey), Detail.String_to_c(__allocator, apiSecret), Detail.String_to_c(__allocator, sparseSpatialMapAppId), Detail.String_to_c(__allocator, name), Detail.map(preview, (__p) => __p.OnSome ? new Detail.OptionalOfImage(){has_value = true, value = __p.Value.cdata} : new Detail.OptionalOfImage(){has_value = false, value = global::System.IntPtr.Zero}), Detail.map(timeoutMilliseconds, (__p) => __p.OnSome ? new Detail.OptionalOfInt{has_value = true, value = __p.Value} : new Detail.OptionalOfInt{has_value = false, value = 0}), callbackScheduler.cdata, Detail.FunctorOfVoidFromBoolAndStringAndString_to_c(onCompleted));
        }
    }

    /// <summary>
    /// Same argument handling as host without name and preview; mapTracker and callbackScheduler
    /// are dereferenced for their handles, so null for either throws NullReferenceException.
    /// </summary>
    public virtual void load(SparseSpatialMap mapTracker, string serverMapId, string apiKey, string apiSecret, string sparseSpatialMapAppId, Optional<Int32> timeoutMilliseconds, CallbackScheduler callbackScheduler, Action<bool, string> onCompleted)
    {
        using (var __allocator = new Detail.AutoRelease())
        {
            Detail.easyar_SparseSpatialMapManager_load(cdata, mapTracker.cdata, Detail.String_to_c(__allocator, serverMapId), Detail.String_to_c(__allocator, apiKey), Detail.String_to_c(__allocator, apiSecret), Detail.String_to_c(__allocator, sparseSpatialMapAppId), Detail.map(timeoutMilliseconds, (__p) => __p.OnSome ? new Detail.OptionalOfInt{has_value = true, value = __p.Value} : new Detail.OptionalOfInt{has_value = false, value = 0}), callbackScheduler.cdata, Detail.FunctorOfVoidFromBoolAndString_to_c(onCompleted));
        }
    }

    public virtual void clear()
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_SparseSpatialMapManager_clear(cdata);
        }
    }
}
} // namespace easyar
