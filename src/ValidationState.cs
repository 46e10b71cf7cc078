namespace easyar
{
    /// <summary>
    /// Internal validation states; Successful is zero, so a default value reads as successful.
    /// </summary>
    internal enum ValidationState
    {
        Successful = 0,
        Pending = 1,
        Failed = 2,
    }
}
