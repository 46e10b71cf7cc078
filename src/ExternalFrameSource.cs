using UnityEngine;

namespace easyar
{
    /// <summary>
    /// Base of the components that take camera frames from outside the plug-in. The session
    /// connects it to the input frame sink that its frames go to.
    /// </summary>
    public abstract class ExternalFrameSource : MonoBehaviour
    {
        private InputFrameSink sink;

        private protected abstract CameraTransformType CameraTransformType { get; }

        /// <summary>
        /// Whether the camera that supplies the frames runs; the subclass knows.
        /// </summary>
        protected abstract bool CameraFrameStarted { get; }

        internal void Connect(InputFrameSink sink)
        {
            this.sink = sink;
        }

        /// <summary>
        /// Hands the frame, made with the given transform type, to the connected sink; false when
        /// no sink is connected.
        /// </summary>
        private protected bool HandleCameraFrameData(InputFrame inputFrame, CameraTransformType cameraTransformType)
        {
            if (sink == null) { return false; }
            sink.handle(inputFrame);
            return true;
        }
    }
}
