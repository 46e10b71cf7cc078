/*
 * Motion tracker camera tracking modes, numbered 0 to 3 from VIO to LargeScale.
 */
namespace easyar
{
    public enum MotionTrackerCameraDeviceTrackingMode
    {
        VIO = 0,
        SLAM = 1,
        Anchor = 2,
        LargeScale = 3,
    }
}
