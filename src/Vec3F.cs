namespace easyar
{
    /// <summary>
    /// 3 floats passed by value to native code; the field order is the native layout.
    /// </summary>
    public struct Vec3F
    {
        public float data_0;
        public float data_1;
        public float data_2;

        public Vec3F(float data_0, float data_1, float data_2)
        {
            this.data_0 = data_0;
            this.data_1 = data_1;
            this.data_2 = data_2;
        }
    }
}
