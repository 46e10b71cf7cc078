/*
 * Motion tracking states in rising order: NotTracking (0), Limited, then Tracking (2).
 */
namespace easyar
{
    public enum MotionTrackingStatus
    {
        NotTracking = 0,
        Limited = 1,
        Tracking = 2,
    }
}
