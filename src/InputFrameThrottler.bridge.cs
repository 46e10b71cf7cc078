namespace easyar
{
internal class InputFrameThrottler : RefBase
{
    internal InputFrameThrottler(global::System.IntPtr cdata, global::System.Action<global::System.IntPtr> deleter, RefBase.Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        global::System.IntPtr pointer = global::System.IntPtr.Zero;
        if (retainer_ != null)
            retainer_(cdata, out pointer);
        return new InputFrameThrottler(pointer, deleter_, retainer_);
    }
}
} // namespace easyar
