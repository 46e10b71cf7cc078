namespace easyar
{
    /// <summary>
    /// The lens model of custom intrinsics, which fixes how many values the list holds: Pinhole takes fx, fy, cx, cy; OpenCV adds k1, k2, p1, p2.
    /// </summary>
    public enum CameraModelType
    {
        Pinhole = 0,
        OpenCV = 1,
    }
}
