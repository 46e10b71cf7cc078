namespace easyar
{
    /// <summary>
    /// A position reported by a nearby beacon, passed by value to native code; the field order is
    /// the native layout.
    /// </summary>
    public struct ProximityLocationResult
    {
        public float x;
        public float y;
        public float z;
        public float accuracy;
        public double timestamp;
    }
}
