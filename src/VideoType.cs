namespace easyar
{
    /// <summary>
    /// Video types: Normal (0), TransparentSideBySide (1) or TransparentTopAndBottom (2).
    /// </summary>
    internal enum VideoType
    {
        Normal = 0,
        TransparentSideBySide = 1,
        TransparentTopAndBottom = 2,
    }
}
