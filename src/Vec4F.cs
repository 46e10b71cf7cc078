namespace easyar
{
    /// <summary>
    /// 4 floats passed by value to native code; the field order is the native layout.
    /// </summary>
    public struct Vec4F
    {
        public float data_0;
        public float data_1;
        public float data_2;
        public float data_3;

        public Vec4F(float data_0, float data_1, float data_2, float data_3)
        {
            this.data_0 = data_0;
            this.data_1 = data_1;
            this.data_2 = data_2;
            this.data_3 = data_3;
        }
    }
}
