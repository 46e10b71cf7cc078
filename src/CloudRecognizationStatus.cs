/*
 * Outcomes of a cloud recognition request, with UnknownError as the zero default.
 */
namespace easyar
{
    public enum CloudRecognizationStatus
    {
        UnknownError = 0,
        FoundTarget = 1,
        TargetNotFound = 2,
        ReachedAccessLimit = 3,
        RequestIntervalTooLow = 4,
        ApiTokenExpired = 5,
    }
}
