/*
 * Motion tracker camera focus modes, with Continousauto as the zero default.
 */
namespace easyar
{
    public enum MotionTrackerCameraDeviceFocusMode
    {
        Continousauto = 0,
        Medium = 1,
    }
}
