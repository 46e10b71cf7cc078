/*
 * Two image tracker preferences, quality versus performance, with PreferQuality as zero.
 */
namespace easyar
{
    public enum ImageTrackerMode
    {
        PreferQuality = 0,
        PreferPerformance = 1,
    }
}
