/*
 * Internal plane orientations, with Horizontal as zero and Vertical as one.
 */
namespace easyar
{
    internal enum PlaneType
    {
        Horizontal = 0,
        Vertical = 1,
    }
}
