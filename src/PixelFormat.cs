namespace easyar
{
    /// <summary>
    /// The layout of an image's pixels in its buffer.
    /// </summary>
    public enum PixelFormat
    {
        Gray = 0,
        RGB888 = 1,
        RGBA8888 = 2,
    }
}
