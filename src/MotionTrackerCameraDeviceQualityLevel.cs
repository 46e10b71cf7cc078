/*
 * Motion tracker camera quality levels that rise from NotSupported (0) to Good (3).
 */
namespace easyar
{
    public enum MotionTrackerCameraDeviceQualityLevel
    {
        NotSupported = 0,
        Bad = 1,
        Limited = 2,
        Good = 3,
    }
}
