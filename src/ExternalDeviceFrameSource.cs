using System;
using System.Collections.Generic;
using UnityEngine;

namespace easyar
{
    /// <summary>
    /// Base of the external sources whose device tracks its own pose. Besides camera frames, it hands
    /// the camera pose of each rendered frame to the session.
    /// </summary>
    public abstract class ExternalDeviceFrameSource : ExternalFrameSource
    {
        private Action<MotionInputData> motionHandler;

        /// <summary>
        /// The device's cameras; the first entry is the primary camera.
        /// </summary>
        protected abstract List<DeviceFrameSourceCamera> DeviceCameras { get; }

        internal void Connect(Action<MotionInputData> motionHandler)
        {
            this.motionHandler = motionHandler;
        }

        /// <summary>
        /// Turns the device pose into the primary camera's pose, as camera frames do, and hands it
        /// to the session; false when nothing is connected or the pose can't be made.
        /// </summary>
        private protected bool OnRenderFrameData(double timestamp, Pose pose, MotionTrackingStatus trackingStatus)
        {
            if (motionHandler == null || DeviceCameras == null || DeviceCameras.Count == 0) { return false; }
            var camera = DeviceCameras[0];
            var cameraTransform = Optional<Matrix44F>.Empty;
            if (camera.AxisSystem == AxisSystemType.Unity)
            {
                cameraTransform = InputFrameHelper.ToEasyARTransform(camera.Extrinsics.Inverse.GetTransformedBy(pose));
            }
            else if (camera.AxisSystem == AxisSystemType.EasyAR)
            {
                cameraTransform = PoseUtility.createPoseWithHardwareOffset(pose.position.ToEasyARVector(), pose.rotation.ToEasyARQuaternion(), camera.Extrinsics.Inverse.position.ToEasyARVector(), camera.Extrinsics.Inverse.rotation.ToEasyARQuaternion());
            }
            if (cameraTransform.OnNone) { return false; }
            using (var motionInputData = MotionInputData.create(timestamp, cameraTransform.Value, trackingStatus))
            {
                motionHandler(motionInputData);
            }
            return true;
        }
    }
}
