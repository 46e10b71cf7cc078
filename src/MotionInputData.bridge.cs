namespace easyar
{
internal class MotionInputData : RefBase
{
    internal MotionInputData(global::System.IntPtr cdata, global::System.Action<global::System.IntPtr> deleter, RefBase.Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        global::System.IntPtr pointer = global::System.IntPtr.Zero;
        if (retainer_ != null)
            retainer_(cdata, out pointer);
        return new MotionInputData(pointer, deleter_, retainer_);
    }

    /// <summary>
    /// A camera pose at a moment, as a transform in the native axis system.
    /// </summary>
    public static MotionInputData create(double timestamp, Matrix44F transform, MotionTrackingStatus trackingStatus)
    {
        using (new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_MotionInputData_create(timestamp, transform, trackingStatus, out _result);
            var _ret = Detail.Object_from_c<MotionInputData>(_result, Detail.easyar_MotionInputData__typeName);
            return _ret;
        }
    }
}
} // namespace easyar
