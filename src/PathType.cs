/*
 * Path kinds: Absolute (0) or StreamingAssets (1).
 */
namespace easyar
{
    public enum PathType
    {
        Absolute = 0,
        StreamingAssets = 1,
    }
}
