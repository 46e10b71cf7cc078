namespace easyar
{
    /// <summary>
    /// 2 floats passed by value to native code; the field order is the native layout.
    /// </summary>
    public struct Vec2F
    {
        public float data_0;
        public float data_1;

        public Vec2F(float data_0, float data_1)
        {
            this.data_0 = data_0;
            this.data_1 = data_1;
        }
    }
}
