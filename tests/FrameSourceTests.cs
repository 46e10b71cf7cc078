/*
 * Checks that frames from the external image-stream and device-motion sources reach a sparse
 * spatial map's input sink, or its sync call, with the right timestamp, transform type and camera
 * transform. Frames builds the shared 64×48 gray image, default camera parameters and the expected
 * native transform. ImageSource and DeviceSource expose the protected feed methods and supply the
 * started flag and camera list those methods check. Device() describes one device in either axis
 * system, and both must give the same transform.
 */
using System;
using System.Collections.Generic;
using easyar;
using UnityEngine;
using Xunit;

namespace Plugin.Tests
{
    internal static class Frames
    {
        public static Image NewImage()
        {
            // A gray pixel takes one byte, so the buffer holds 64 × 48 bytes. The using block
            // releases this buffer handle once the image is built.
            using (var buffer = easyar.Buffer.create(new byte[64 * 48]))
            {
                return new Image(buffer, PixelFormat.Gray, 64, 48);
            }
        }

        public static CameraParameters NewCamera(CameraDeviceType type)
        {
            return CameraParameters.createWithDefaultIntrinsics(new Vec2I(64, 48), type, 0);
        }

        /// <summary>
        /// A quarter turn about y in Unity's axes, so it turns the other way in the native ones.
        /// </summary>
        public static readonly Quaternion QuarterTurn = new Quaternion(0, (float)Math.Sqrt(0.5), 0, (float)Math.Sqrt(0.5));

        /// <summary>
        /// The native camera transform of a device at (1, 2, 3) in Unity's axes, turned a quarter
        /// about y, whose camera sits 0.1 above it: row by row, translation last.
        /// </summary>
        public static readonly float[] ExpectedCameraTransform = { 0, 0, -1, 1, 0, 1, 0, 2.1f, 1, 0, 0, -3, 0, 0, 0, 1 };

        public static void AssertTransform(Matrix44F m)
        {
            var actual = new[] { m.data_0, m.data_1, m.data_2, m.data_3, m.data_4, m.data_5, m.data_6, m.data_7, m.data_8, m.data_9, m.data_10, m.data_11, m.data_12, m.data_13, m.data_14, m.data_15 };
            // Compares the sixteen fields in order, data_0 to data_15, to four decimal places.
            for (int i = 0; i < 16; i += 1) { Assert.Equal(ExpectedCameraTransform[i], actual[i], 4); }
        }
    }

    /// <summary>
    /// Started is what the base class reads as CameraFrameStarted, so a test can open the gate
    /// between two feeds.
    /// </summary>
    internal class ImageSource : ExternalImageStreamFrameSource
    {
        public bool Started;
        protected override bool CameraFrameStarted => Started;

        public bool Feed(double timestamp)
        {
            return HandleCameraFrameData(timestamp, Frames.NewImage(), Frames.NewCamera(CameraDeviceType.Back));
        }
    }

    /// <summary>
    /// This source is always started, and Cameras is the list the base class checks a fed camera
    /// against.
    /// </summary>
    internal class DeviceSource : ExternalDeviceMotionFrameSource
    {
        public List<DeviceFrameSourceCamera> Cameras = new List<DeviceFrameSourceCamera>();
        protected override bool CameraFrameStarted => true;
        protected override List<DeviceFrameSourceCamera> DeviceCameras => Cameras;

        public bool Feed(DeviceFrameSourceCamera camera, Pose devicePose, CameraDeviceType type = CameraDeviceType.Back)
        {
            // Camera frames carry timestamp 1.5 and Render uses 2.5, so the two paths can be told
            // apart.
            return HandleCameraFrameData(camera, 1.5, Frames.NewImage(), Frames.NewCamera(type), devicePose, MotionTrackingStatus.Tracking);
        }

        public bool Render(Pose devicePose)
        {
            return HandleRenderFrameData(2.5, devicePose, MotionTrackingStatus.Tracking);
        }
    }

    public class FrameSourceTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets a fresh map whose sink counts
        /// start at zero.
        /// </summary>
        private readonly SparseSpatialMap map = SparseSpatialMap.create();

        [Fact]
        public void ImageStreamFrameReachesTheMapOnceStarted()
        {
            var source = new GameObject().AddComponent<ImageSource>();
            source.Connect(map.inputFrameSink());
            // The frame is refused before Started is set, so the count of 1 and timestamp 2 below
            // come from the second feed alone.
            Assert.False(source.Feed(1));
            source.Started = true;
            Assert.True(source.Feed(2));
            Assert.Equal(1, Stub.stub_InputFrameSink_received(map.inputFrameSink().cdata, out var timestamp, out var type, out _));
            Assert.Equal(2, timestamp);
            // An image stream carries no pose, so the frame is zero-dof.
            Assert.Equal(CameraTransformType.ZeroDof, type);
        }

        /// <summary>
        /// The same device and camera, described in either axis system, give the same camera pose.
        /// </summary>
        private static (DeviceFrameSourceCamera, Pose) Device(AxisSystemType axis)
        {
            // EasyAR axes mirror z against Unity's, so the position's z and the rotation's y
            // component change sign, which reverses a turn about y.
            var flip = axis == AxisSystemType.EasyAR ? -1 : 1;
            var rotation = new Quaternion(0, flip * Frames.QuarterTurn.y, 0, Frames.QuarterTurn.w);
            // The offset (0, −0.1, 0) lies along y, which both systems share. The expected camera
            // sits at y = 2.1, 0.1 above the device, so this offset enters with its sign reversed.
            return (new DeviceFrameSourceCamera(axis, new Pose(new Vector3(0, -0.1f, 0), Quaternion.identity)), new Pose(new Vector3(1, 2, flip * 3), rotation));
        }

        [Theory]
        [InlineData(AxisSystemType.Unity)]
        [InlineData(AxisSystemType.EasyAR)]
        public void DeviceFrameReachesTheMapWithTheCameraPose(AxisSystemType axis)
        {
            var (camera, pose) = Device(axis);
            var source = new GameObject().AddComponent<DeviceSource>();
            source.Cameras.Add(camera);
            source.Connect(map.inputFrameSink());
            Assert.True(source.Feed(camera, pose));
            Assert.Equal(1, Stub.stub_InputFrameSink_received(map.inputFrameSink().cdata, out var timestamp, out var type, out var transform));
            Assert.Equal((1.5, CameraTransformType.SixDof), (timestamp, type));
            Frames.AssertTransform(transform);
        }

        [Fact]
        public void DeviceFrameSourceRejectsWhatItCannotTake()
        {
            var (camera, pose) = Device(AxisSystemType.Unity);
            var (extra, _) = Device(AxisSystemType.Unity);
            var gameObject = new GameObject();
            gameObject.AddComponent<DiagnosticsController>();
            var source = gameObject.AddComponent<DeviceSource>();
            source.Connect(map.inputFrameSink());
            // With no cameras listed, both feeds throw a plain Exception, and only the back-camera
            // one is checked for its message.
            Assert.Throws<Exception>(() => source.Feed(camera, pose, CameraDeviceType.Front));
            Assert.Contains("implementation error", Assert.Throws<Exception>(() => source.Feed(camera, pose)).Message);
            source.Cameras.AddRange(new[] { camera, extra });
            // Listed second, extra is refused with one warning rather than an exception.
            var log = Stub.CaptureLog(() => Assert.False(source.Feed(extra, pose)));
            Assert.Equal(LogType.Warning, Assert.Single(log).Item1);
            // A zero quaternion makes frame creation fail, logged as exactly one error.
            log = Stub.CaptureLog(() => Assert.False(source.Feed(camera, new Pose(pose.position, new Quaternion(0, 0, 0, 0)))));
            Assert.Equal((LogType.Error, "Error: fail to create input frame"), Assert.Single(log));
            // None of the attempts above reached the sink.
            Assert.Equal(0, Stub.stub_InputFrameSink_received(map.inputFrameSink().cdata, out _, out _, out _));
        }

        [Fact]
        public void RenderFrameReachesTheMapsSyncedResult()
        {
            var (camera, pose) = Device(AxisSystemType.Unity);
            var source = new GameObject().AddComponent<DeviceSource>();
            source.Cameras.Add(camera);
            var result = Optional<SparseSpatialMapResult>.Empty;
            // The delegate routes render data to getSyncResult, which records what it received
            // while its result stays empty.
            source.Connect((motionInputData) => result = map.getSyncResult(motionInputData));
            Assert.True(source.Render(pose));
            Assert.Equal(1, Stub.stub_SparseSpatialMap_synced(map.cdata, out var timestamp, out var transform));
            Assert.Equal(2.5, timestamp);
            // The render path applies the listed camera's offset too, giving the same transform as
            // a camera frame.
            Frames.AssertTransform(transform);
            Assert.True(result.OnNone);
        }
    }
}
