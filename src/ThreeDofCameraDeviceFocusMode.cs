/*
 * Focus modes for a three-DoF camera device: Auto (0) or Fixed (1).
 */
namespace easyar
{
    public enum ThreeDofCameraDeviceFocusMode
    {
        Auto = 0,
        Fixed = 1,
    }
}
