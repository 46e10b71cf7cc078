using System;

namespace easyar
{
internal class PoseUtility : RefBase
{
    internal PoseUtility(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new PoseUtility(RetainedCdata(), deleter_, retainer_);
    }

    /// <summary>
    /// The pose given by position and rotation (x, y, z, w), with the offset applied first, as one
    /// transform; empty when either rotation has zero length.
    /// </summary>
    public static Optional<Matrix44F> createPoseWithHardwareOffset(Vec3F position, Vec4F rotation, Vec3F offsetPosition, Vec4F offsetRotation)
    {
        using (new Detail.AutoRelease())
        {
            Detail.OptionalOfMatrix44F _result;
            Detail.easyar_PoseUtility_createPoseWithHardwareOffset(position, rotation, offsetPosition, offsetRotation, out _result);
            var _ret = Detail.map(_result, (__p) => __p.has_value ? __p.value : Optional<Matrix44F>.Empty);
            return _ret;
        }
    }
}
} // namespace easyar
