/*
 * Two-state tag, None (zero) or Some, marking whether a value is present.
 */
namespace easyar
{
    public enum OptionalTag
    {
        None = 0,
        Some = 1,
    }
}
