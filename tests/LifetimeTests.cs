/*
 * Checks native-handle lifetime: a clone shares and counts its handle, Dispose releases once, and
 * AutoRelease runs each action once.
 */
using System;
using System.Collections.Generic;
using easyar;
using Xunit;

namespace Plugin.Tests
{
    public class LifetimeTests
    {
        [Fact]
        public void CloneSharesTheNativeObjectAndDisposeReleasesOnce()
        {
            var original = new CameraParameters(new Vec2I(640, 480), new Vec2F(500, 500), new Vec2F(320, 240), CameraDeviceType.Back, 90);
            var clone = original.Clone();
            Assert.Equal(original.cdata, clone.cdata);
            // Cloning adds a reference, not a new object. Disposing the clone twice drops the
            // count only once, from 2 to 1.
            Assert.Equal(2, Stub.stub_refs(original.cdata));
            clone.Dispose();
            clone.Dispose();
            Assert.Equal(1, Stub.stub_refs(original.cdata));
            Assert.Throws<ObjectDisposedException>(() => clone.size());
            Assert.Equal(640, original.size().data_0);
            original.Dispose();
        }

        [Fact]
        public void AutoReleaseRunsItsActionsInOrderOnce()
        {
            var order = new List<int>();
            var allocator = new Detail.AutoRelease();
            allocator.Add(() => order.Add(1));
            // A zero pointer is returned as is and its action never runs, so order ends as 1, 2.
            Assert.Equal(IntPtr.Zero, allocator.Add(IntPtr.Zero, (p) => order.Add(0)));
            Assert.Equal(new IntPtr(2), allocator.Add(new IntPtr(2), (p) => order.Add((int)p)));
            allocator.Dispose();
            allocator.Dispose();
            Assert.Equal(new[] { 1, 2 }, order);
        }
    }
}
