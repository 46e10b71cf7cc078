/*
 * Motion tracker camera resolutions, whose values are indices, so Resolution_1280 is 0.
 */
namespace easyar
{
    public enum MotionTrackerCameraDeviceResolution
    {
        Resolution_1280 = 0,
        Resolution_640 = 1,
    }
}
