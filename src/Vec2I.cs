namespace easyar
{
    /// <summary>
    /// 2 ints passed by value to native code; the field order is the native layout.
    /// </summary>
    public struct Vec2I
    {
        public int data_0;
        public int data_1;

        public Vec2I(int data_0, int data_1)
        {
            this.data_0 = data_0;
            this.data_1 = data_1;
        }
    }
}
