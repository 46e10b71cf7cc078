namespace easyar
{
    /// <summary>
    /// Named by Detail's callback and list declarations; no code here reads its fields, so it holds
    /// none.
    /// </summary>
    public struct AttitudeSensorResult
    {
    }
}
