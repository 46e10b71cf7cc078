namespace easyar
{
    /// <summary>
    /// The operating system a licence key is checked against.
    /// </summary>
    public enum EngineOperatingSystem
    {
        Windows = 0,
        MacOS = 1,
        Linux = 2,
        Android = 3,
        iOS = 4,
    }
}
