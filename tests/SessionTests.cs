/*
 * Checks the engine's licence refusal, its fixed identity values, its pause, resume and eyewear
 * flags, and that ARSession halts start-up at a refused key.
 */
using easyar;
using UnityEngine;
using Xunit;

namespace Plugin.Tests
{
    public class SessionTests
    {
        [Theory]
        [InlineData("")]
        [InlineData("made-up-key")]
        public void EngineRefusesEveryLicenceKey(string key)
        {
            // Both an empty key and an invented one are refused, which leaves the Failed state and
            // an error containing "refused".
            Assert.False(Engine.initialize(key));
            Assert.Equal(ValidationState.Failed, Engine.validationState());
            Assert.Contains("refused", Engine.errorMessage());
            Assert.False(Engine.isLicenseKeyMatched(key, "com.example.app", "", EngineOperatingSystem.Linux));
        }

        [Fact]
        public void EngineNamesItselfAndRecordsLifecycleCalls()
        {
            Assert.Equal(-2037994303, Engine.schemaHash());
            Assert.Equal("0.0.0-stand-in", Engine.versionString());
            Assert.Equal("native stand-in", Engine.name());
            Assert.Equal("stand-in", Engine.variant());
            // Pause sets the flag that stub_Engine_paused reads, and resume clears it.
            Engine.onPause();
            Assert.True(Stub.stub_Engine_paused());
            Engine.onResume();
            Assert.False(Stub.stub_Engine_paused());
            Engine.enableEyewearSupport();
            Assert.True(Stub.stub_Engine_eyewearSupport());
        }

        [Fact]
        public void StartStopsAtTheLicenceRefusalAndConnectsNothing()
        {
            var gameObject = new GameObject();
            gameObject.AddComponent<DiagnosticsController>();
            var source = gameObject.AddComponent<ImageSource>();
            source.Started = true;
            var session = gameObject.AddComponent<ARSession>();
            session.LicenseKey = "made-up-key";
            session.FrameSource = source;
            // Stub.Send invokes the named engine message on the session. Start logs exactly one
            // error, carrying the engine's message.
            var log = Stub.CaptureLog(() => Stub.Send(session, "Start"));
            Assert.Equal((LogType.Error, "Error: " + Engine.errorMessage()), Assert.Single(log));
            // The source is started, yet the feed is refused, so Start connected nothing to it.
            Assert.False(source.Feed(1));
            // Application pause messages reach the engine's pause and resume.
            Stub.Send(session, "OnApplicationPause", true);
            Assert.True(Stub.stub_Engine_paused());
            Stub.Send(session, "OnApplicationPause", false);
            Assert.False(Stub.stub_Engine_paused());
            Stub.Send(session, "OnDestroy");
        }
    }
}
