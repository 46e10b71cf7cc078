/*
 * Checks camera intrinsics and the screen and image maths built on them, starting from Camera(), a
 * 640×480 pinhole camera with focal length (500, 510) and principal point (cx, 250). Readback, the
 * projection matrix, default and custom intrinsics, resizing, orientation and flip rules, the
 * screen-to-image round trip and equalsTo each get a test, and AssertPoint compares to four
 * decimal places.
 */
using System;
using System.Collections.Generic;
using easyar;
using Xunit;

namespace Plugin.Tests
{
    public class CameraParametersTests
    {
        /// <summary>
        /// The defaults give a back camera at orientation 0 with principal point x 300, so a test
        /// can vary one field alone.
        /// </summary>
        private static CameraParameters Camera(CameraDeviceType type = CameraDeviceType.Back, int orientation = 0, float cx = 300)
        {
            return new CameraParameters(new Vec2I(640, 480), new Vec2F(500, 510), new Vec2F(cx, 250), type, orientation);
        }

        private static void AssertPoint(float x, float y, Vec2F actual)
        {
            Assert.Equal(x, actual.data_0, 4);
            Assert.Equal(y, actual.data_1, 4);
        }

        [Fact]
        public void ParametersReadBackAndProjectAPoint()
        {
            var c = Camera(orientation: 90);
            Assert.Equal((640, 480), (c.size().data_0, c.size().data_1));
            Assert.Equal((500f, 510f), (c.focalLength().data_0, c.focalLength().data_1));
            Assert.Equal((300f, 250f), (c.principalPoint().data_0, c.principalPoint().data_1));
            Assert.Equal((CameraModelType.Pinhole, CameraDeviceType.Back, 90), (c.cameraModelType(), c.cameraDeviceType(), c.cameraOrientation()));
            // (0.1, -0.2, -2) lies at pixel (300 + 500 * 0.05, 250 + 510 * 0.1) = (325, 301).
            var m = c.projection(0.1f, 100, 640f / 480, 90, false, false);
            // The test reads the matrix row by row and takes w from the fourth row's z entry
            // alone, times z = −2. Asserting that w is 2 pins data_14 to −1.
            var w = m.data_14 * -2;
            // Dividing by w gives normalised device coordinates. Pixel 325 of 640 maps to
            // 2·325/640 − 1 ≈ 0.0156, and row 301, counted down from the top, maps to 1 −
            // 2·301/480 ≈ −0.254.
            AssertPoint((2 * 325f / 640 - 1), (1 - 2 * 301f / 480), new Vec2F((m.data_0 * 0.1f + m.data_1 * -0.2f + m.data_2 * -2) / w, (m.data_4 * 0.1f + m.data_5 * -0.2f + m.data_6 * -2) / w));
            Assert.Equal(2f, w);
            var d = CameraParameters.createWithDefaultIntrinsics(new Vec2I(640, 480), CameraDeviceType.Front, 270);
            // Default intrinsics set both focal lengths to half the width over tan 30°, a 60°
            // horizontal field of view (320 / 0.577 ≈ 554.3), and put the principal point at the
            // image centre.
            AssertPoint(320 / (float)Math.Tan(Math.PI / 6), 320 / (float)Math.Tan(Math.PI / 6), d.focalLength());
            AssertPoint(320, 240, d.principalPoint());
        }

        [Fact]
        public void CustomIntrinsicsNeedTheLengthTheModelFixes()
        {
            var size = new Vec2I(640, 480);
            // The model fixes the list length: pinhole takes four values (fx, fy, cx, cy, as
            // Camera() uses them) and OpenCV eight here. Three values for pinhole or four for
            // OpenCV give no value.
            Assert.True(CameraParameters.tryCreateWithCustomIntrinsics(size, new List<float> { 500, 510, 300 }, CameraModelType.Pinhole, CameraDeviceType.Back, 0).OnNone);
            Assert.True(CameraParameters.tryCreateWithCustomIntrinsics(size, new List<float> { 500, 510, 300, 250 }, CameraModelType.OpenCV, CameraDeviceType.Back, 0).OnNone);
            var pinhole = CameraParameters.tryCreateWithCustomIntrinsics(size, new List<float> { 500, 510, 300, 250 }, CameraModelType.Pinhole, CameraDeviceType.Back, 0).Value;
            Assert.True(pinhole.equalsTo(Camera()));
            var opencv = CameraParameters.tryCreateWithCustomIntrinsics(size, new List<float> { 500, 510, 300, 250, 0.1f, 0, 0, 0 }, CameraModelType.OpenCV, CameraDeviceType.Back, 0).Value;
            Assert.Equal(CameraModelType.OpenCV, opencv.cameraModelType());
            // With the same first four values, the OpenCV model and its extra coefficient still
            // make it unequal to Camera().
            Assert.False(opencv.equalsTo(Camera()));
        }

        [Fact]
        public void ResizeScalesFocalLengthAndPrincipalPoint()
        {
            var c = Camera();
            // Each axis scales on its own: 640→320 halves x (500→250, 300→150) and 480→120
            // quarters y (510→127.5, 250→62.5).
            var half = c.getResized(new Vec2I(320, 120));
            AssertPoint(250, 127.5f, half.focalLength());
            AssertPoint(150, 62.5f, half.principalPoint());
            AssertPoint(500, 510, c.focalLength());
        }

        [Fact]
        public void FrontAndBackCamerasTurnAndFlipOppositeWays()
        {
            var back = Camera(CameraDeviceType.Back, 90);
            var front = Camera(CameraDeviceType.Front, 270);
            // The back camera subtracts the screen rotation from its orientation, mod 360: 90−0 =
            // 90, 90−90 = 0, and 90−270 = −180, which gives 180.
            Assert.Equal(new[] { 90, 0, 180 }, new[] { back.imageOrientation(0), back.imageOrientation(90), back.imageOrientation(270) });
            // The front camera adds it instead: 270+0 = 270, 270+90 = 360 → 0, and 270+270 = 540 →
            // 180.
            Assert.Equal(new[] { 270, 0, 180 }, new[] { front.imageOrientation(0), front.imageOrientation(90), front.imageOrientation(270) });
            Assert.Equal(new[] { false, true }, new[] { back.imageHorizontalFlip(false), back.imageHorizontalFlip(true) });
            // The front image flips unless a combining flip is asked for, while the back image
            // flips only when one is.
            Assert.Equal(new[] { true, false }, new[] { front.imageHorizontalFlip(false), front.imageHorizontalFlip(true) });
            // The image's top left corner turns to the screen's top right, and a combined flip mirrors it back.
            AssertPoint(1, 0, back.screenCoordinatesFromImageCoordinates(0.75f, 0, false, false, new Vec2F(0, 0)));
            AssertPoint(0, 0, back.screenCoordinatesFromImageCoordinates(0.75f, 0, true, true, new Vec2F(0, 0)));
            var flipped = back.imageProjection(0.75f, 0, true, true);
            // The upper-left block [[0, −1], [−1, 0]] sends −image y to screen x and −image x to
            // screen y. Its determinant is −1, so it is a quarter turn joined with a mirror.
            AssertPoint(0, -1, new Vec2F(flipped.data_0, flipped.data_1));
            AssertPoint(-1, 0, new Vec2F(flipped.data_4, flipped.data_5));
        }

        [Theory]
        [InlineData(CameraDeviceType.Back, 90, 0.5f, false)]
        [InlineData(CameraDeviceType.Front, 270, 2f, true)]
        public void ScreenAndImageCoordinatesInvertEachOther(CameraDeviceType type, int screenRotation, float aspect, bool combiningFlip)
        {
            var c = Camera(type, 90);
            var screen = c.screenCoordinatesFromImageCoordinates(aspect, screenRotation, combiningFlip, false, new Vec2F(0.2f, 0.7f));
            AssertPoint(0.2f, 0.7f, c.imageCoordinatesFromScreenCoordinates(aspect, screenRotation, combiningFlip, false, screen));
        }

        [Fact]
        public void EqualsToTellsApartParametersThatDifferInOneField()
        {
            Assert.True(Camera().equalsTo(Camera()));
            Assert.False(Camera().equalsTo(Camera(CameraDeviceType.Front)));
            Assert.False(Camera().equalsTo(Camera(orientation: 90)));
            Assert.False(Camera().equalsTo(Camera(cx: 301)));
        }
    }
}
