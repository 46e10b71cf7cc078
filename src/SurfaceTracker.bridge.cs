namespace easyar
{
internal class SurfaceTracker : RefBase
{
    internal SurfaceTracker(global::System.IntPtr cdata, global::System.Action<global::System.IntPtr> deleter, RefBase.Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        global::System.IntPtr pointer = global::System.IntPtr.Zero;
        if (retainer_ != null)
            retainer_(cdata, out pointer);
        return new SurfaceTracker(pointer, deleter_, retainer_);
    }
}
} // namespace easyar
