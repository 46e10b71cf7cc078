/*
 * Mega location input sources: Onsite (the zero default), Simulator or FramePlayer.
 */
namespace easyar
{
    public enum MegaLocationInputMode
    {
        Onsite = 0,
        Simulator = 1,
        FramePlayer = 2,
    }
}
