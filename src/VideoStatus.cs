namespace easyar
{
    /// <summary>
    /// Internal video states: Error is -1, which leaves zero for Ready.
    /// </summary>
    internal enum VideoStatus
    {
        Error = -1,
        Ready = 0,
        Completed = 1,
    }
}
