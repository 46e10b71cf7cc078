/*
 * Holds camera intrinsics and device data behind a native handle and exposes the native math that
 * maps between camera image, screen and projection space. Instances come from the public
 * constructor, from createWithDefaultIntrinsics, from tryCreateWithCustomIntrinsics, or from
 * getResized on an existing object, and every getter and transform reads the single handle in
 * cdata. Each method opens a Detail.AutoRelease scope and returns the native result as is, with no
 * managed-side checks on the arguments.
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
public class CameraParameters : RefBase
{
    internal CameraParameters(global::System.IntPtr cdata, global::System.Action<global::System.IntPtr> deleter, RefBase.Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        global::System.IntPtr pointer = global::System.IntPtr.Zero;
        // Without a retainer the clone wraps IntPtr.Zero rather than a second reference to this
        // object's handle.
        if (retainer_ != null)
            retainer_(cdata, out pointer);
        return new CameraParameters(pointer, deleter_, retainer_);
    }

    public CameraParameters Clone()
    {
        return (CameraParameters)this.CloneObject();
    }

    /// <summary>
    /// Creates a fresh native object: the base is given IntPtr.Zero together with the native
    /// destructor and retain delegates, and the handle is stored in cdata_ only after the native
    /// constructor writes it, so the wrapper holds a zero handle until that call returns.
    /// </summary>
    public CameraParameters(Vec2I imageSize, Vec2F focalLength, Vec2F principalPoint, CameraDeviceType cameraDeviceType, Int32 cameraOrientation) : base(global::System.IntPtr.Zero, Detail.easyar_CameraParameters__dtor, Detail.easyar_CameraParameters__retain)
    {
        using (new Detail.AutoRelease())
        {
            global::System.IntPtr __ret;
            Detail.easyar_CameraParameters__ctor(imageSize, focalLength, principalPoint, cameraDeviceType, cameraOrientation, out __ret);
            cdata_ = __ret;
        }
    }

    public virtual Vec2I size()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_CameraParameters_size(cdata);
            return _ret;
        }
    }

    public virtual Vec2F focalLength()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_CameraParameters_focalLength(cdata);
            return _ret;
        }
    }

    public virtual Vec2F principalPoint()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_CameraParameters_principalPoint(cdata);
            return _ret;
        }
    }

    /// <summary>
    /// The model type is not a constructor argument; it is only read back from the native object.
    /// </summary>
    public virtual CameraModelType cameraModelType()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_CameraParameters_cameraModelType(cdata);
            return _ret;
        }
    }

    public virtual CameraDeviceType cameraDeviceType()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_CameraParameters_cameraDeviceType(cdata);
            return _ret;
        }
    }

    public virtual Int32 cameraOrientation()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_CameraParameters_cameraOrientation(cdata);
            return _ret;
        }
    }

    /// <summary>
    /// Builds parameters without caller-supplied focal length or principal point; the handle
    /// written by the native call is wrapped through Object_from_c with the CameraParameters type
    /// name.
    /// </summary>
    public static CameraParameters createWithDefaultIntrinsics(Vec2I imageSize, CameraDeviceType cameraDeviceType, Int32 cameraOrientation)
    {
        using (new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_CameraParameters_createWithDefaultIntrinsics(imageSize, cameraDeviceType, cameraOrientation, out _result);
            var _ret = Detail.Object_from_c<CameraParameters>(_result, Detail.easyar_CameraParameters__typeName);
            return _ret;
        }
    }

    /// <summary>
    /// Returns Optional.Empty when the native call sets has_value false; only when it is true is
    /// the handle wrapped as a CameraParameters.
    /// </summary>
    public static Optional<CameraParameters> tryCreateWithCustomIntrinsics(Vec2I imageSize, List<float> cameraParamList, CameraModelType cameraModel, CameraDeviceType cameraDeviceType, Int32 cameraOrientation)
    {
        using (var __allocator = new Detail.AutoRelease())
        {
            Detail.OptionalOfCameraParameters _result;
            // cameraParamList is converted through ListOfFloat_to_c with this scope's allocator
            // and passed as is, with no length check against cameraModel on the managed side.
            Detail.easyar_CameraParameters_tryCreateWithCustomIntrinsics(imageSize, Detail.ListOfFloat_to_c(__allocator, cameraParamList), cameraModel, cameraDeviceType, cameraOrientation, out _result);
            var _ret = Detail.map(_result, (__p) => __p.has_value ? Detail.Object_from_c<CameraParameters>(__p.value, Detail.easyar_CameraParameters__typeName) : Optional<CameraParameters>.Empty);
            return _ret;
        }
    }

    /// <summary>
    /// Returns a new wrapper, via Object_from_c, around the handle the native call writes for
    /// imageSize, while this wrapper keeps its own cdata.
    /// </summary>
    public virtual CameraParameters getResized(Vec2I imageSize)
    {
        using (new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_CameraParameters_getResized(cdata, imageSize, out _result);
            var _ret = Detail.Object_from_c<CameraParameters>(_result, Detail.easyar_CameraParameters__typeName);
            return _ret;
        }
    }

    public virtual Int32 imageOrientation(Int32 screenRotation)
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_CameraParameters_imageOrientation(cdata, screenRotation);
            return _ret;
        }
    }

    public virtual bool imageHorizontalFlip(bool manualHorizontalFlip)
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_CameraParameters_imageHorizontalFlip(cdata, manualHorizontalFlip);
            return _ret;
        }
    }

    /// <summary>
    /// Takes the near and far planes plus the viewport aspect ratio, screen rotation and two flip
    /// flags, and returns the native Matrix44F unchanged; imageProjection below takes the same
    /// inputs without the two planes.
    /// </summary>
    public virtual Matrix44F projection(float nearPlane, float farPlane, float viewportAspectRatio, Int32 screenRotation, bool combiningFlip, bool manualHorizontalFlip)
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_CameraParameters_projection(cdata, nearPlane, farPlane, viewportAspectRatio, screenRotation, combiningFlip, manualHorizontalFlip);
            return _ret;
        }
    }

    public virtual Matrix44F imageProjection(float viewportAspectRatio, Int32 screenRotation, bool combiningFlip, bool manualHorizontalFlip)
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_CameraParameters_imageProjection(cdata, viewportAspectRatio, screenRotation, combiningFlip, manualHorizontalFlip);
            return _ret;
        }
    }

    /// <summary>
    /// The point to convert comes last, after the same viewport, rotation and flip inputs that
    /// imageProjection takes; imageCoordinatesFromScreenCoordinates below has the identical
    /// signature for the other direction.
    /// </summary>
    public virtual Vec2F screenCoordinatesFromImageCoordinates(float viewportAspectRatio, Int32 screenRotation, bool combiningFlip, bool manualHorizontalFlip, Vec2F imageCoordinates)
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_CameraParameters_screenCoordinatesFromImageCoordinates(cdata, viewportAspectRatio, screenRotation, combiningFlip, manualHorizontalFlip, imageCoordinates);
            return _ret;
        }
    }

    public virtual Vec2F imageCoordinatesFromScreenCoordinates(float viewportAspectRatio, Int32 screenRotation, bool combiningFlip, bool manualHorizontalFlip, Vec2F screenCoordinates)
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_CameraParameters_imageCoordinatesFromScreenCoordinates(cdata, viewportAspectRatio, screenRotation, combiningFlip, manualHorizontalFlip, screenCoordinates);
            return _ret;
        }
    }

    /// <summary>
    /// Compares through the native equality call on both handles, not managed reference equality; a
    /// null other throws NullReferenceException at other.cdata before the call.
    /// </summary>
    public virtual bool equalsTo(CameraParameters other)
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_CameraParameters_equalsTo(cdata, other.cdata);
            return _ret;
        }
    }
}
} // namespace easyar
