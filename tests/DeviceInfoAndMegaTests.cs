/*
 * Checks how DeviceAuxiliaryInfoFactory packs accelerometer, location and proximity readings into
 * native auxiliary info, then the Mega settings: request-time and pose-type defaults, block priors
 * read back from native memory, and the one-time warnings of MegaWarningHelper. Each stub read
 * returns a bit mask of the readings present, matching the constants below, and hands the readings
 * back through out values.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using easyar;
using UnityEngine;
using Xunit;

namespace Plugin.Tests
{
    public class DeviceInfoAndMegaTests
    {
        /// <summary>
        /// These are the mask bits, one per reading kind; a mask of 6, for example, means location
        /// and proximity.
        /// </summary>
        private const int HasAcceleration = 1, HasLocation = 2, HasProximityLocation = 4;
        private static readonly AccelerometerResult Acceleration = new AccelerometerResult { x = 0.1f, y = 9.8f, z = 0.2f, timestamp = 4 };
        private static readonly LocationResult Location = new LocationResult(31.5, 121.25, 12, 5, 3, true, true, false);
        private static readonly ProximityLocationResult Proximity = new ProximityLocationResult { x = 1, y = 2, z = 3, accuracy = 0.5f, timestamp = 4 };

        private static int Read(DeviceAuxiliaryInfo info, out LocationResult location, out ProximityLocationResult proximity)
        {
            return Stub.stub_DeviceAuxiliaryInfo_read(info.cdata, out _, out location, out proximity);
        }

        [Fact]
        public void EachOverloadSetsExactlyTheReadingsThatArePresent()
        {
            var accelerometer = Stub.Create<Accelerometer>();
            var manager = new GameObject().AddComponent<LocationManager>();
            Input.location.SimulateFix(31.5f, 121.25f, 12, 5, 3);
            // The accelerometer adds no bit here, so only location and proximity are set (2 | 4 =
            // 6). The simulated fix yields all three accuracy flags true.
            Assert.Equal(HasLocation | HasProximityLocation, Read(DeviceAuxiliaryInfoFactory.Create(accelerometer, manager, Proximity), out var location, out var proximity));
            Assert.Equal((31.5, 121.25, 12.0, 5.0, 3.0, true, true, true), (location.latitude, location.longitude, location.altitude, location.horizontalAccuracy, location.verticalAccuracy, location.hasAltitude, location.hasHorizontalAccuracy, location.hasVerticalAccuracy));
            Assert.Equal(Proximity, proximity);
            // Null sources and an empty proximity value set no bits.
            Assert.Equal(0, Read(DeviceAuxiliaryInfoFactory.Create(null, (LocationManager)null, Optional<ProximityLocationResult>.Empty), out _, out _));
            Object.Destroy(manager);
            // A destroyed manager counts as absent, because an engine object's bool is false once
            // it is destroyed.
            Assert.Equal(0, Read(DeviceAuxiliaryInfoFactory.Create(null, manager, Optional<ProximityLocationResult>.Empty), out _, out _));
            Input.location.Stop();
            // After the location service stops, even a live manager supplies no location.
            Assert.Equal(0, Read(DeviceAuxiliaryInfoFactory.Create(null, new GameObject().AddComponent<LocationManager>(), Optional<ProximityLocationResult>.Empty), out _, out _));

            // A LocationResult passed directly comes back exactly as given, flags included.
            Assert.Equal(HasLocation, Read(DeviceAuxiliaryInfoFactory.Create(accelerometer, Location, Optional<ProximityLocationResult>.Empty), out location, out _));
            Assert.Equal(Location, location);

            var supplement = new FrameSupplementInput { Accelerometer = Acceleration, Location = Location, ProximityLocation = Proximity };
            var info = DeviceAuxiliaryInfoFactory.Create(supplement);
            // The supplement overload reads all three fields, giving 1 | 2 | 4 = 7, while a
            // default supplement gives 0.
            Assert.Equal(HasAcceleration | HasLocation | HasProximityLocation, Stub.stub_DeviceAuxiliaryInfo_read(info.cdata, out var acceleration, out location, out proximity));
            Assert.Equal((Acceleration, Location, Proximity), (acceleration, location, proximity));
            Assert.Equal(0, Read(DeviceAuxiliaryInfoFactory.Create(new FrameSupplementInput()), out _, out _));
        }

        /// <summary>
        /// Asks for block i until the stub returns a null pointer. The mode kept is the one from
        /// that last call, so it is read even when there are no blocks. Names are decoded as UTF-8.
        /// </summary>
        private static (BlockPriorMode, List<string>) Read(BlockPriorResult prior)
        {
            var blocks = new List<string>();
            for (int i = 0; ; i += 1)
            {
                var block = Stub.stub_BlockPriorResult_read(prior.cdata, i, out var mode, out _);
                if (block == System.IntPtr.Zero) { return (mode, blocks); }
                blocks.Add(Marshal.PtrToStringUTF8(block));
            }
        }

        [Fact]
        public void MegaSettingsDefaultsAndBlockPrior()
        {
            // The expected defaults are a timeout of 6000 and a request interval of 1000, with
            // localization and stabilization both on.
            Assert.Equal((6000, 1000), (new MegaRequestTimeParameters().Timeout, new MegaRequestTimeParameters().RequestInterval));
            Assert.True(new MegaResultPoseTypeParameters().EnableLocalization && new MegaResultPoseTypeParameters().EnableStabilization);
            var (mode, blocks) = Read(new MegaBlockPrior(new List<string> { "block-a", "block-b" }, BlockPriorMode.Hard).ToBlockPriorResult());
            Assert.Equal(BlockPriorMode.Hard, mode);
            Assert.Equal(new[] { "block-a", "block-b" }, blocks);
            (mode, blocks) = Read(default(MegaBlockPrior).ToBlockPriorResult());
            Assert.Equal(BlockPriorMode.Soft, mode);
            Assert.Empty(blocks);
        }

        [Fact]
        public void MegaWarningsShowOnceAndOnlyWhenDue()
        {
            var helper = new MegaWarningHelper(new GameObject().AddComponent<DiagnosticsController>());
            var quiet = Stub.CaptureLog(() =>
            {
                // None of these three calls is due a warning: six-dof input throughout, the first
                // flag set, or no frame level given.
                helper.DisplayWarningMessages(false, MegaInputFrameLevel.SixDof, CameraTransformType.SixDof, MegaLocationInputMode.Onsite);
                helper.DisplayWarningMessages(true, MegaInputFrameLevel.SixDof, CameraTransformType.ZeroDof, Optional<MegaLocationInputMode>.Empty);
                helper.DisplayWarningMessages(false, Optional<MegaInputFrameLevel>.Empty, CameraTransformType.ZeroDof, Optional<MegaLocationInputMode>.Empty);
            });
            Assert.Empty(quiet);
            var log = Stub.CaptureLog(() =>
            {
                for (int i = 0; i < 2; i += 1)
                {
                    // Five-dof input with a zero-dof camera transform warns, and so does the
                    // Simulator mode. Repeating both adds nothing, so there are two entries in
                    // first-seen order.
                    helper.DisplayWarningMessages(false, MegaInputFrameLevel.FiveDof, CameraTransformType.ZeroDof, Optional<MegaLocationInputMode>.Empty);
                    helper.DisplayWarningMessages(MegaLocationInputMode.Simulator);
                }
            });
            Assert.Equal(2, log.Count);
            Assert.All(log, (entry) => Assert.Equal(LogType.Warning, entry.Item1));
            Assert.Contains("ZeroDof", log[0].Item2);
            Assert.Contains("Simulator", log[1].Item2);
        }
    }
}
