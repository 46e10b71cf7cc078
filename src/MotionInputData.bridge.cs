using System;

namespace easyar
{
internal class MotionInputData : RefBase
{
    internal MotionInputData(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new MotionInputData(RetainedCdata(), deleter_, retainer_);
    }

    /// <summary>
    /// A camera pose at a moment, as a transform in the native axis system.
    /// </summary>
    public static MotionInputData create(double timestamp, Matrix44F transform, MotionTrackingStatus trackingStatus)
    {
        using (new Detail.AutoRelease())
        {
            IntPtr _result;
            Detail.easyar_MotionInputData_create(timestamp, transform, trackingStatus, out _result);
            var _ret = Detail.Object_from_c<MotionInputData>(_result, Detail.easyar_MotionInputData__typeName);
            return _ret;
        }
    }
}
} // namespace easyar
