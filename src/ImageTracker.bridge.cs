namespace easyar
{
internal class ImageTracker : RefBase
{
    internal ImageTracker(global::System.IntPtr cdata, global::System.Action<global::System.IntPtr> deleter, RefBase.Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        global::System.IntPtr pointer = global::System.IntPtr.Zero;
        if (retainer_ != null)
            retainer_(cdata, out pointer);
        return new ImageTracker(pointer, deleter_, retainer_);
    }
}
} // namespace easyar
