/*
 * Makes native input frames, the objects ExternalFrameSource hands to its sink: create takes only
 * image, camera parameters and timestamp, while tryCreate adds a camera transform, its type and a
 * tracking status and may fail.
 */
using System;

namespace easyar
{
internal class InputFrame : RefBase
{
    internal InputFrame(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new InputFrame(RetainedCdata(), deleter_, retainer_);
    }

    /// <summary>
    /// A frame with no camera transform.
    /// </summary>
    public static InputFrame create(Image image, CameraParameters cameraParameters, double timestamp)
    {
        using (new Detail.AutoRelease())
        {
            IntPtr _result;
            // The image and parameters go over as their cdata handles, so a null argument throws
            // before native code runs.
            Detail.easyar_InputFrame_create(image.cdata, cameraParameters.cdata, timestamp, out _result);
            var _ret = Detail.Object_from_c<InputFrame>(_result, Detail.easyar_InputFrame__typeName);
            return _ret;
        }
    }

    /// <summary>
    /// Empty when cameraTransform is not a rigid transform in the native axis system.
    /// </summary>
    public static Optional<InputFrame> tryCreate(Image image, CameraParameters cameraParameters, double timestamp, Matrix44F cameraTransform, CameraTransformType cameraTransformType, MotionTrackingStatus trackingStatus)
    {
        using (new Detail.AutoRelease())
        {
            Detail.OptionalOfInputFrame _result;
            Detail.easyar_InputFrame_tryCreate(image.cdata, cameraParameters.cdata, timestamp, cameraTransform, cameraTransformType, trackingStatus, out _result);
            // A has_value of false becomes Optional.Empty; otherwise the native pointer is wrapped
            // as an InputFrame by type name, so a caller checks the Optional before use.
            var _ret = Detail.map(_result, (__p) => __p.has_value ? Detail.Object_from_c<InputFrame>(__p.value, Detail.easyar_InputFrame__typeName) : Optional<InputFrame>.Empty);
            return _ret;
        }
    }
}
} // namespace easyar
