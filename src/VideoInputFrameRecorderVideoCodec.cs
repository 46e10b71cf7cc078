namespace easyar
{
    /// <summary>
    /// Video codec for the input frame recorder; H264 (zero) is the only member.
    /// </summary>
    internal enum VideoInputFrameRecorderVideoCodec
    {
        H264 = 0,
    }
}
