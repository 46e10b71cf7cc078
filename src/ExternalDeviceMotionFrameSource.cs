/*
 * Turns externally tracked device motion into six-DoF camera frames. Subclasses push render poses
 * through HandleRenderFrameData and camera images through HandleCameraFrameData. Camera data is
 * accepted only from back-facing cameras and only from the first entry of DeviceCameras. The
 * device pose is converted to a camera pose according to that camera's axis system, and the
 * resulting input frame is forwarded to the base handler.
 */
using System;
using UnityEngine;

namespace easyar
{
    public abstract class ExternalDeviceMotionFrameSource : ExternalDeviceFrameSource
    {
        private protected override CameraTransformType CameraTransformType => CameraTransformType.SixDof;

        /// <summary>
        /// Passes the render-time pose straight to the base OnRenderFrameData, with no started
        /// check at this level.
        /// </summary>
        protected bool HandleRenderFrameData(double timestamp, Pose pose, MotionTrackingStatus trackingStatus)
        {
            return OnRenderFrameData(timestamp, pose, trackingStatus);
        }

        protected bool HandleCameraFrameData(DeviceFrameSourceCamera deviceCamera, double timestamp, Image image, CameraParameters cameraParameters, Pose deviceToOriginTransform, MotionTrackingStatus trackingStatus)
        {
            // The camera type is checked before the started flag, so a non-back camera throws even
            // while camera frames are not started.
            if (cameraParameters.cameraDeviceType() != CameraDeviceType.Back) { throw new Exception($"CameraDeviceType {cameraParameters.cameraDeviceType()} not allowed"); }

            // Frames that arrive before camera frames start are dropped with false.
            if (!CameraFrameStarted) { return false; }

            // deviceCamera cannot be null when started
            var primaryCamera = DeviceCameras != null && deviceCamera != null && DeviceCameras.Contains(deviceCamera) ? DeviceCameras[0] : null;
            // The first entry of DeviceCameras is the primary camera. A camera missing from that
            // list, or an empty first entry, is treated as an implementation error.
            if (primaryCamera == null) { throw new Exception($"{GetType()} implementation error, please contact the plugin developer."); }

            // ignore other cameras
            // multi-cam input with ExternalDeviceMotionFrameSource is not supported in this version, please contact EasyAR for details
            if (!ReferenceEquals(deviceCamera, primaryCamera))
            {
                Debug.LogWarning("Ignore camera frame data from extra camera: multi-cam input is not supported in this version, please contact EasyAR for details.");
                return false;
            }

            var inputFrame = Optional<InputFrame>.Empty;
            // Only the Unity and EasyAR axis systems build a frame. Any other value leaves
            // inputFrame empty, which leads to the diagnostics error and a false result below.
            if (deviceCamera.AxisSystem == AxisSystemType.Unity)
            {
                // For Unity axes, the inverse extrinsics are composed with deviceToOriginTransform
                // to place the camera in origin space.
                var cameraPoseInOriginTransform = deviceCamera.Extrinsics.Inverse.GetTransformedBy(deviceToOriginTransform);
                inputFrame = InputFrameHelper.TryCreateSixDof(timestamp, image, cameraParameters, cameraPoseInOriginTransform, trackingStatus);
            }
            else if (deviceCamera.AxisSystem == AxisSystemType.EasyAR)
            {
                // For EasyAR axes, the same composition is done by the native helper using EasyAR
                // vector and quaternion types.
                var cameraPoseInOriginTransform = PoseUtility.createPoseWithHardwareOffset(deviceToOriginTransform.position.ToEasyARVector(), deviceToOriginTransform.rotation.ToEasyARQuaternion(), deviceCamera.Extrinsics.Inverse.position.ToEasyARVector(), deviceCamera.Extrinsics.Inverse.rotation.ToEasyARQuaternion()).Value;
                inputFrame = InputFrameHelper.TryCreateSixDof(timestamp, image, cameraParameters, cameraPoseInOriginTransform, trackingStatus);
            }

            if (inputFrame.OnNone)
            {
                DiagnosticsController.TryShowDiagnosticsError(gameObject, "fail to create input frame");
                return false;
            }

            // The frame is disposed as soon as the base handler returns.
            using (inputFrame.Value)
            {
                return HandleCameraFrameData(inputFrame.Value, CameraTransformType);
            }
        }
    }
}
