/*
 * Recording sizes whose values match the Middle RecordProfile bits: 2, 16 and 128.
 */
namespace easyar
{
    internal enum RecordVideoSize
    {
        Vid1080p = 2,
        Vid720p = 16,
        Vid480p = 128,
    }
}
