namespace easyar
{
    /// <summary>
    /// Degrees of freedom of the camera transform that comes with a frame; the values line up with MegaInputFrameLevel, so the two compare.
    /// </summary>
    public enum CameraTransformType
    {
        ZeroDof = 0,
        SixDof = 3,
    }
}
