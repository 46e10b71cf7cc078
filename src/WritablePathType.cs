namespace easyar
{
    /// <summary>
    /// Writable path kinds: Absolute (0) or PersistentDataPath (1).
    /// </summary>
    public enum WritablePathType
    {
        Absolute = 0,
        PersistentDataPath = 1,
    }
}
