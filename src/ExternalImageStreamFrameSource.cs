/*
 * Feeds plain image streams that carry no pose. Each image becomes a zero-DoF input frame that is
 * passed to the base handler and disposed after it returns.
 */
using UnityEngine;

namespace easyar
{
    public abstract class ExternalImageStreamFrameSource : ExternalFrameSource
    {
        private protected override CameraTransformType CameraTransformType => CameraTransformType.ZeroDof;

        protected bool HandleCameraFrameData(double timestamp, Image image, CameraParameters cameraParameters)
        {
            // Images that arrive before camera frames start are dropped with false.
            if (!CameraFrameStarted) { return false; }
            using (var inputFrame = InputFrameHelper.CreateZeroDof(timestamp, image, cameraParameters))
            {
                return HandleCameraFrameData(inputFrame, CameraTransformType);
            }
        }
    }
}
