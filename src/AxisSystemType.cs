namespace easyar
{
    /// <summary>
    /// The axis system a device reports poses in: Unity's left-handed one, or the native right-handed one (x right, y up, z backward).
    /// </summary>
    public enum AxisSystemType
    {
        Unity = 0,
        EasyAR = 1,
    }
}
