/*
 * Internal target states: NotTracking (zero) or Tracking (one).
 */
namespace easyar
{
    internal enum TargetStatus
    {
        NotTracking = 0,
        Tracking = 1,
    }
}
