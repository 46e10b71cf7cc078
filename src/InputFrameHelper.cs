using UnityEngine;

namespace easyar
{
    /// <summary>
    /// Makes input frames from what an external source has: an image, its camera and, for six
    /// degrees of freedom, the camera's pose.
    /// </summary>
    internal static class InputFrameHelper
    {
        public static InputFrame CreateZeroDof(double timestamp, Image image, CameraParameters cameraParameters)
        {
            return InputFrame.create(image, cameraParameters, timestamp);
        }

        /// <summary>
        /// cameraPose is in Unity's axis system; empty when the frame can't be made.
        /// </summary>
        public static Optional<InputFrame> TryCreateSixDof(double timestamp, Image image, CameraParameters cameraParameters, Pose cameraPose, MotionTrackingStatus trackingStatus)
        {
            var cameraTransform = ToEasyARTransform(cameraPose);
            if (cameraTransform.OnNone) { return Optional<InputFrame>.Empty; }
            return TryCreateSixDof(timestamp, image, cameraParameters, cameraTransform.Value, trackingStatus);
        }

        /// <summary>
        /// cameraTransform is in the native axis system; empty when the frame can't be made.
        /// </summary>
        public static Optional<InputFrame> TryCreateSixDof(double timestamp, Image image, CameraParameters cameraParameters, Matrix44F cameraTransform, MotionTrackingStatus trackingStatus)
        {
            return InputFrame.tryCreate(image, cameraParameters, timestamp, cameraTransform, CameraTransformType.SixDof, trackingStatus);
        }

        /// <summary>
        /// Unity is left-handed (z forward) and the native axis system right-handed (z backward), so
        /// the pose is mirrored in z: the position's z and the rotation axis's x and y change sign.
        /// </summary>
        internal static Optional<Matrix44F> ToEasyARTransform(Pose pose)
        {
            return PoseUtility.createPoseWithHardwareOffset(new Vec3F(pose.position.x, pose.position.y, -pose.position.z), new Vec4F(-pose.rotation.x, -pose.rotation.y, pose.rotation.z, pose.rotation.w), new Vec3F(0, 0, 0), new Vec4F(0, 0, 0, 1));
        }
    }
}
