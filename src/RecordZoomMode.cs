/*
 * Recording zoom modes: NoZoomAndClip (zero) or ZoomInWithAllContent (one).
 */
namespace easyar
{
    internal enum RecordZoomMode
    {
        NoZoomAndClip = 0,
        ZoomInWithAllContent = 1,
    }
}
