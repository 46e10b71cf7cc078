namespace easyar
{
    /// <summary>
    /// A 4x4 float matrix passed by value to native code, stored row by row: data_0 to data_3 are
    /// the first row, so a rigid transform keeps its translation in data_3, data_7 and data_11.
    /// </summary>
    public struct Matrix44F
    {
        public float data_0, data_1, data_2, data_3;
        public float data_4, data_5, data_6, data_7;
        public float data_8, data_9, data_10, data_11;
        public float data_12, data_13, data_14, data_15;
    }
}
