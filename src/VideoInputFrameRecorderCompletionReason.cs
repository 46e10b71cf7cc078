namespace easyar
{
    /// <summary>
    /// Completion reasons for the video input frame recorder; DiskFull is the only member.
    /// </summary>
    internal enum VideoInputFrameRecorderCompletionReason
    {
        DiskFull = 0,
    }
}
