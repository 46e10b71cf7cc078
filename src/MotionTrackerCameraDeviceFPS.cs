/*
 * Motion tracker camera frame-rate choices, whose values 0 and 1 are not the rates themselves.
 */
namespace easyar
{
    public enum MotionTrackerCameraDeviceFPS
    {
        Camera_FPS_30 = 0,
        Camera_FPS_60 = 1,
    }
}
