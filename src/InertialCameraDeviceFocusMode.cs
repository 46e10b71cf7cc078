/*
 * Focus choices for an inertial camera device: Auto (the zero default) or Fixed.
 */
namespace easyar
{
    public enum InertialCameraDeviceFocusMode
    {
        Auto = 0,
        Fixed = 1,
    }
}
