/*
 * Checks that signal and sensor-result sources deliver to their handler and to a connected sink,
 * with every field of a reading intact.
 */
using System;
using easyar;
using Xunit;

namespace Plugin.Tests
{
    public class SourceSinkTests
    {
        [Fact]
        public void SignalReachesHandlerThenSinkUntilDisconnected()
        {
            var source = Stub.Create<SignalSource>();
            var sink = Stub.Create<SignalSink>();
            var handled = 0;
            source.setHandler((Action)(() => handled += 1));
            Stub.stub_SignalSource_emit(source.cdata);
            source.connect(sink);
            Stub.stub_SignalSource_emit(source.cdata);
            source.disconnect();
            source.setHandler(Optional<Action>.Empty);
            Stub.stub_SignalSource_emit(source.cdata);
            sink.handle();
            // The handler saw the first two emits. The sink counts the one connected emit plus the
            // direct handle call, so both totals are 2, and the third emit reached neither.
            Assert.Equal((2, 2), (handled, Stub.stub_SignalSink_count(sink.cdata)));
        }

        [Fact]
        public void SensorResultsArriveWithEveryField()
        {
            var source = Stub.Create<AccelerometerResultSource>();
            var sink = Stub.Create<AccelerometerResultSink>();
            var reading = new AccelerometerResult { x = 1.5f, y = -2, z = 9.8f, timestamp = 12.25 };
            var handled = new AccelerometerResult();
            source.setHandler((Action<AccelerometerResult>)((r) => handled = r));
            source.connect(sink);
            Stub.stub_AccelerometerResultSource_emit(source.cdata, reading);
            Assert.Equal(reading, handled);
            // The sink kept one reading, equal field for field to the one the handler got.
            Assert.Equal(1, Stub.stub_ResultSink_received(sink.cdata, out var received));
            Assert.Equal(reading, received);
            var gyroscope = Stub.Create<GyroscopeResultSink>();
            gyroscope.handle(new GyroscopeResult { x = 0.5f, y = 0.25f, z = -1, timestamp = 3.5 });
            // The gyroscope reading comes back through the AccelerometerResult-typed received, so
            // its four fields are compared one by one.
            Assert.Equal(1, Stub.stub_ResultSink_received(gyroscope.cdata, out received));
            Assert.Equal((0.5f, 0.25f, -1f, 3.5), (received.x, received.y, received.z, received.timestamp));
        }
    }
}
