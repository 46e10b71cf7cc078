namespace easyar
{
    /// <summary>
    /// Named by a callback declaration in Detail; no code here names a member, so it has none.
    /// </summary>
    public enum CameraState
    {
    }
}
