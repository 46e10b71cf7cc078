namespace easyar
{
    /// <summary>
    /// One sensor reading, passed by value to native code; the field order is the native layout.
    /// </summary>
    public struct GyroscopeResult
    {
        public float x;
        public float y;
        public float z;
        public double timestamp;
    }
}
