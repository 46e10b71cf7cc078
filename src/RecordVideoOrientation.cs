/*
 * Video orientation for recording, with Landscape as zero and Portrait as one.
 */
namespace easyar
{
    internal enum RecordVideoOrientation
    {
        Landscape = 0,
        Portrait = 1,
    }
}
