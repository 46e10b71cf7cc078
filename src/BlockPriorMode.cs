namespace easyar
{
    /// <summary>
    /// Whether the prior blocks only rank the candidates or restrict them.
    /// </summary>
    public enum BlockPriorMode
    {
        Soft = 0,
        Hard = 1,
    }
}
