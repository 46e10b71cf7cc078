/*
 * Recording status codes; FailedToStart (514) is OnStarted's 2 plus bit 512.
 */
namespace easyar
{
    internal enum RecordStatus
    {
        OnStarted = 2,
        OnStopped = 4,
        FailedToStart = 514,
        FileSucceeded = 1024,
        FileFailed = 1025,
        LogInfo = 2048,
        LogError = 4096,
    }
}
