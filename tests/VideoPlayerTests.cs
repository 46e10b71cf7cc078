/*
 * Checks the VideoPlayer wrapper through its public calls, with the status callback run on
 * ImmediateCallbackScheduler so each open's outcome is known when open returns. xUnit builds a new
 * class instance per test, so each test starts with an unopened player. The assertions pin which
 * storage types resolve a path, and the valid volume range.
 */
using System;
using System.IO;
using easyar;
using Xunit;

namespace Plugin.Tests
{
    public class VideoPlayerTests
    {
        private readonly VideoPlayer player = new VideoPlayer();

        /// <summary>
        /// Returns null if the callback did not run before open returned.
        /// </summary>
        private VideoStatus? Open(string path, StorageType storageType)
        {
            VideoStatus? status = null;
            player.open(path, storageType, ImmediateCallbackScheduler.getDefault(), (Action<VideoStatus>)((s) => status = s));
            return status;
        }

        [Fact]
        public void OpensReadableFilesAndPlaysOnlyOnceOpened()
        {
            var file = Path.GetTempFileName();
            Assert.True(VideoPlayer.isAvailable());
            Assert.False(player.play());
            Assert.False(player.seek(10));
            // GetTempFileName creates an empty file, so only the suffixed path is missing.
            Assert.Equal(VideoStatus.Error, Open(file + ".missing", StorageType.Absolute));
            Assert.Equal(VideoStatus.Ready, Open(file, StorageType.Absolute));
            Assert.Equal(VideoStatus.Error, Open(file, StorageType.App));
            Assert.Equal(VideoStatus.Ready, Open(Path.GetRelativePath(Directory.GetCurrentDirectory(), file), StorageType.Assets));
            Assert.True(player.play());
            // The file is empty, so the duration and both size components are expected to be zero.
            Assert.Equal((0, 0, 0), (player.duration(), player.size().data_0, player.size().data_1));
            Assert.True(player.seek(10));
            // A rejected negative seek leaves the position at 10.
            Assert.False(player.seek(-1));
            Assert.Equal(10, player.currentPosition());
            player.pause();
            player.stop();
            Assert.Equal(0, player.currentPosition());
            player.close();
            Assert.False(player.play());
            // Opening with no callback still leaves the player playable.
            player.open(file, StorageType.Absolute, ImmediateCallbackScheduler.getDefault(), Optional<Action<VideoStatus>>.Empty);
            Assert.True(player.play());
        }

        [Fact]
        public void VolumeStaysWithinZeroToOneAndTextureIsReported()
        {
            Assert.True(player.setVolume(0.5f));
            // Out-of-range values are rejected, and the earlier 0.5 is kept.
            Assert.False(player.setVolume(1.5f));
            Assert.False(player.setVolume(-0.1f));
            Assert.Equal(0.5f, player.volume());
            Assert.False(player.isRenderTextureAvailable());
            player.setRenderTexture(TextureId.fromInt(7));
            Assert.True(player.isRenderTextureAvailable());
            player.setVideoType(VideoType.TransparentSideBySide);
            player.updateFrame();
        }
    }
}
