/*
 * Mega input frame levels that rise in value from ZeroDof (0) to SixDof (3).
 */
namespace easyar
{
    public enum MegaInputFrameLevel
    {
        ZeroDof = 0,
        ThreeDof = 1,
        FiveDof = 2,
        SixDof = 3,
    }
}
