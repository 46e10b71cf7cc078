/*
 * Wraps a native sparse spatial map object that takes input frames through the sink from
 * inputFrameSink and emits results through the source from outputFrameSource. Besides start, stop
 * and close, it exposes localization control, configuration objects, point-cloud and plane
 * readout, hit tests from a camera image point, map unloading with a callback, and a synchronous
 * result query that takes MotionInputData. Native handles are wrapped by Object_from_c with the
 * matching type name, and native lists are converted to managed lists inside the allocator scope
 * before it closes.
 */
using System;
using System.Collections.Generic;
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
internal class SparseSpatialMap : RefBase
{
    internal SparseSpatialMap(global::System.IntPtr cdata, global::System.Action<global::System.IntPtr> deleter, RefBase.Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        global::System.IntPtr pointer = global::System.IntPtr.Zero;
        if (retainer_ != null)
            retainer_(cdata, out pointer);
        return new SparseSpatialMap(pointer, deleter_, retainer_);
    }

    public SparseSpatialMap Clone()
    {
        return (SparseSpatialMap)this.CloneObject();
    }

    /// <summary>
    /// Static, so it can be queried without any instance.
    /// </summary>
    public static bool isAvailable()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_SparseSpatialMap_isAvailable();
            return _ret;
        }
    }

    /// <summary>
    /// Each call returns a new managed InputFrameSink wrapper around the handle written by the
    /// native call.
    /// </summary>
    public virtual InputFrameSink inputFrameSink()
    {
        using (new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_SparseSpatialMap_inputFrameSink(cdata, out _result);
            var _ret = Detail.Object_from_c<InputFrameSink>(_result, Detail.easyar_InputFrameSink__typeName);
            return _ret;
        }
    }

    /// <summary>
    /// Returns the native int unchanged, with no managed-side validation.
    /// </summary>
    public virtual int bufferRequirement()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_SparseSpatialMap_bufferRequirement(cdata);
            return _ret;
        }
    }

    public virtual OutputFrameSource outputFrameSource()
    {
        using (new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_SparseSpatialMap_outputFrameSource(cdata, out _result);
            var _ret = Detail.Object_from_c<OutputFrameSource>(_result, Detail.easyar_OutputFrameSource__typeName);
            return _ret;
        }
    }

    /// <summary>
    /// The wrapping constructor is internal and takes an existing handle, so this factory is the
    /// way to make a new native map object here.
    /// </summary>
    public static SparseSpatialMap create()
    {
        using (new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_SparseSpatialMap_create(out _result);
            var _ret = Detail.Object_from_c<SparseSpatialMap>(_result, Detail.easyar_SparseSpatialMap__typeName);
            return _ret;
        }
    }

    public virtual void setResultPoseType(bool enableStabilization)
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_SparseSpatialMap_setResultPoseType(cdata, enableStabilization);
        }
    }

    /// <summary>
    /// Unlike setResultPoseType, this setter hands the native bool back to the caller.
    /// </summary>
    public virtual bool setResultAsyncMode(bool enableAsync)
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_SparseSpatialMap_setResultAsyncMode(cdata, enableAsync);
            return _ret;
        }
    }

    /// <summary>
    /// start and startLocalization both return the native bool, while stop and stopLocalization
    /// return nothing.
    /// </summary>
    public virtual bool start()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_SparseSpatialMap_start(cdata);
            return _ret;
        }
    }

    public virtual void stop()
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_SparseSpatialMap_stop(cdata);
        }
    }

    /// <summary>
    /// close is a separate native call from stop; this wrapper's cdata and deleter are left as they
    /// are.
    /// </summary>
    public virtual void close()
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_SparseSpatialMap_close(cdata);
        }
    }

    /// <summary>
    /// The point cloud arrives as one native Buffer wrapped by Object_from_c; its layout is not
    /// interpreted here.
    /// </summary>
    public virtual Buffer getPointCloudBuffer()
    {
        using (new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_SparseSpatialMap_getPointCloudBuffer(cdata, out _result);
            var _ret = Detail.Object_from_c<Buffer>(_result, Detail.easyar_Buffer__typeName);
            return _ret;
        }
    }

    public virtual List<PlaneData> getMapPlanes()
    {
        using (var __allocator = new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_SparseSpatialMap_getMapPlanes(cdata, out _result);
            // ListOfPlaneData_from_c turns the native list pointer into a managed List<PlaneData>
            // using the scope's allocator, before the scope ends.
            var _ret = Detail.ListOfPlaneData_from_c(__allocator, _result);
            return _ret;
        }
    }

    /// <summary>
    /// Both hit tests take a point in camera image coordinates and return a list of Vec3F converted
    /// by ListOfVec3F_from_c; this one tests the point cloud, the next one the planes.
    /// </summary>
    public virtual List<Vec3F> hitTestAgainstPointCloud(Vec2F cameraImagePoint)
    {
        using (var __allocator = new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_SparseSpatialMap_hitTestAgainstPointCloud(cdata, cameraImagePoint, out _result);
            var _ret = Detail.ListOfVec3F_from_c(__allocator, _result);
            return _ret;
        }
    }

    public virtual List<Vec3F> hitTestAgainstPlanes(Vec2F cameraImagePoint)
    {
        using (var __allocator = new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_SparseSpatialMap_hitTestAgainstPlanes(cdata, cameraImagePoint, out _result);
            var _ret = Detail.ListOfVec3F_from_c(__allocator, _result);
            return _ret;
        }
    }

    /// <summary>
    /// Static, so the version string is read without any map instance.
    /// </summary>
    public static string getMapVersion()
    {
        using (var __allocator = new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_SparseSpatialMap_getMapVersion(out _result);
            var _ret = Detail.String_from_c(__allocator, _result);
            return _ret;
        }
    }

    public virtual void unloadMap(string mapID, CallbackScheduler callbackScheduler, Optional<Action<bool>> resultCallBack)
    {
        using (var __allocator = new Detail.AutoRelease())
        {
            // mapID is converted with the allocator and callbackScheduler is dereferenced, so a
            // null scheduler throws NullReferenceException; an absent resultCallBack is sent as
            // has_value false with a default FunctorOfVoidFromBool.
            Detail.easyar_SparseSpatialMap_unloadMap(cdata, Detail.String_to_c(__allocator, mapID), callbackScheduler.cdata, Detail.map(resultCallBack, (__p) => __p.OnSome ? new Detail.OptionalOfFunctorOfVoidFromBool(){has_value = true, value = Detail.FunctorOfVoidFromBool_to_c(__p.Value)} : new Detail.OptionalOfFunctorOfVoidFromBool(){has_value = false, value = new Detail.FunctorOfVoidFromBool()}));
        }
    }

    public virtual void setConfig(SparseSpatialMapConfig config)
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_SparseSpatialMap_setConfig(cdata, config.cdata);
        }
    }

    /// <summary>
    /// Returns a new SparseSpatialMapConfig wrapper built from the handle the native call writes.
    /// </summary>
    public virtual SparseSpatialMapConfig getConfig()
    {
        using (new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_SparseSpatialMap_getConfig(cdata, out _result);
            var _ret = Detail.Object_from_c<SparseSpatialMapConfig>(_result, Detail.easyar_SparseSpatialMapConfig__typeName);
            return _ret;
        }
    }

    public virtual bool startLocalization()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_SparseSpatialMap_startLocalization(cdata);
            return _ret;
        }
    }

    public virtual void stopLocalization()
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_SparseSpatialMap_stopLocalization(cdata);
        }
    }

    public virtual Optional<SparseSpatialMapResult> getSyncResult(MotionInputData motionInputData)
    {
        using (new Detail.AutoRelease())
        {
            Detail.OptionalOfSparseSpatialMapResult _result;
            // motionInputData is dereferenced for its handle, so null throws
            // NullReferenceException; when the native optional has has_value false the result is
            // Optional.Empty, otherwise the handle is wrapped as a SparseSpatialMapResult.
            Detail.easyar_SparseSpatialMap_getSyncResult(cdata, motionInputData.cdata, out _result);
            var _ret = Detail.map(_result, (__p) => __p.has_value ? Detail.Object_from_c<SparseSpatialMapResult>(__p.value, Detail.easyar_SparseSpatialMapResult__typeName) : Optional<SparseSpatialMapResult>.Empty);
            return _ret;
        }
    }
}
} // namespace easyar
