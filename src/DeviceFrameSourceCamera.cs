using UnityEngine;

namespace easyar
{
    /// <summary>
    /// A camera of an external device: the axis system its poses are given in, and its extrinsics.
    /// </summary>
    public class DeviceFrameSourceCamera
    {
        public AxisSystemType AxisSystem { get; }
        public CameraExtrinsics Extrinsics { get; }

        /// <summary>
        /// extrinsics is the device's pose relative to the camera.
        /// </summary>
        public DeviceFrameSourceCamera(AxisSystemType axisSystem, Pose extrinsics)
        {
            AxisSystem = axisSystem;
            Extrinsics = new CameraExtrinsics(extrinsics);
        }

        public struct CameraExtrinsics
        {
            private Pose pose;

            public CameraExtrinsics(Pose pose)
            {
                this.pose = pose;
            }

            /// <summary>
            /// The camera's pose relative to the device.
            /// </summary>
            public Pose Inverse
            {
                get
                {
                    var rotation = Quaternion.Inverse(pose.rotation);
                    return new Pose(rotation * -pose.position, rotation);
                }
            }
        }
    }
}
