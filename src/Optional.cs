namespace easyar
{
    /// <summary>
    /// A value that may be absent. default(Optional&lt;T&gt;) is empty because OptionalTag.None is zero.
    /// </summary>
    public struct Optional<T>
    {
        private OptionalTag tag;
        private T value;

        public static Optional<T> Empty => new Optional<T>();
        public bool OnSome => tag == OptionalTag.Some;
        public bool OnNone => tag == OptionalTag.None;
        /// <summary>
        /// Reading the value of an empty optional throws instead of returning default(T).
        /// </summary>
        public T Value
        {
            get
            {
                if (OnNone) { throw new System.InvalidOperationException("Optional has no value"); }
                return value;
            }
        }

        public static implicit operator Optional<T>(T value)
        {
            return new Optional<T> { tag = OptionalTag.Some, value = value };
        }
    }
}
