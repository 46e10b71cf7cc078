/*
 * Checks hosting and loading maps through SparseSpatialMapManager, along with unloading, a
 * throwing callback, and the map's state and query calls. The immediate scheduler runs each
 * callback before the call returns, so Host, Load and Unload read the captured result at once.
 * Their initial values remain only if the callback never runs.
 */
using System;
using System.Runtime.InteropServices;
using easyar;
using Xunit;

namespace Plugin.Tests
{
    public class MapTests
    {
        private readonly SparseSpatialMap map = SparseSpatialMap.create();
        private readonly SparseSpatialMapManager manager = SparseSpatialMapManager.create();
        private readonly CallbackScheduler scheduler = ImmediateCallbackScheduler.getDefault();

        private (bool, string, string) Host(Optional<Image> preview, Optional<int> timeout)
        {
            var result = (false, "", "");
            manager.host(map, "key", "secret", "app", "name", preview, timeout, scheduler, (ok, id, error) => result = (ok, id, error));
            return result;
        }

        private (bool, string) Load(SparseSpatialMap target, string id)
        {
            var result = (false, "");
            manager.load(target, id, "key", "secret", "app", Optional<int>.Empty, scheduler, (ok, error) => result = (ok, error));
            return result;
        }

        private bool? Unload(SparseSpatialMap target, string id)
        {
            bool? result = null;
            // The cast gives the lambda a delegate type, so it can convert to the parameter that
            // elsewhere takes Optional<Action<bool>>.Empty.
            target.unloadMap(id, scheduler, (Action<bool>)((loaded) => result = loaded));
            return result;
        }

        [Fact]
        public void HostedMapLoadsByItsIdIntoAnotherMap()
        {
            var (hosted, id, _) = Host(Optional<Image>.Empty, Optional<int>.Empty);
            Assert.True(hosted);
            // Hosting with a preview image and a timeout still succeeds, under a new id.
            var (withOptions, otherId, _) = Host(Frames.NewImage(), 5000);
            Assert.True(withOptions);
            Assert.NotEqual(id, otherId);
            var tracker = SparseSpatialMap.create();
            Assert.Equal((true, ""), Load(tracker, id));
            // Unloading reports true once, then false for the same id, and false for an id never
            // loaded into this map.
            Assert.True(Unload(tracker, id));
            Assert.False(Unload(tracker, id));
            Assert.False(Unload(tracker, otherId));
            // An unknown id fails, and the error echoes it with the non-ASCII letter intact.
            var (loaded, error) = Load(tracker, "no-such-map-ü");
            Assert.False(loaded);
            Assert.Contains("no-such-map-ü", error);
            // clear forgets hosted maps, so the first id no longer loads.
            manager.clear();
            Assert.False(Load(tracker, id).Item1);
        }

        [Fact]
        public void CallbackThatThrowsReportsBackInsteadOfCrossing()
        {
            // The callback's exception does not reach this test; its message is kept where
            // stub_lastCallbackError reads it.
            manager.load(map, "any", "key", "secret", "app", Optional<int>.Empty, scheduler, (ok, error) => throw new InvalidOperationException("thrown in a callback"));
            Assert.Contains("thrown in a callback", Marshal.PtrToStringUTF8(Stub.stub_lastCallbackError()));
            map.unloadMap("any", scheduler, Optional<Action<bool>>.Empty);
        }

        [Fact]
        public void MapFollowsItsStateAndFindsNothing()
        {
            Assert.True(SparseSpatialMap.isAvailable() && SparseSpatialMapManager.isAvailable());
            // start and startLocalization succeed while the map is open, and both return false
            // after close.
            Assert.True(map.start());
            Assert.True(map.startLocalization());
            map.stopLocalization();
            map.stop();
            Assert.True(map.setResultAsyncMode(true));
            map.setResultPoseType(true);
            Assert.Empty(map.hitTestAgainstPointCloud(new Vec2F(0.5f, 0.5f)));
            Assert.Empty(map.hitTestAgainstPlanes(new Vec2F(0.5f, 0.5f)));
            Assert.Empty(map.getMapPlanes());
            // A map with nothing built finds no points or planes and needs no buffer.
            Assert.Equal(0, map.getPointCloudBuffer().size());
            Assert.Equal(0, map.bufferRequirement());
            Assert.NotNull(map.outputFrameSource());
            Assert.Equal("stand-in-1", SparseSpatialMap.getMapVersion());
            var config = Stub.Create<SparseSpatialMapConfig>();
            // A separately created config differs from the map's own until setConfig. After that,
            // getConfig returns that same native handle.
            Assert.NotEqual(config.cdata, map.getConfig().cdata);
            map.setConfig(config);
            Assert.Equal(config.cdata, map.getConfig().cdata);
            Assert.True(map.getSyncResult(MotionInputData.create(1, new Matrix44F(), MotionTrackingStatus.Tracking)).OnNone);
            map.close();
            Assert.False(map.start());
            Assert.False(map.startLocalization());
        }
    }
}
