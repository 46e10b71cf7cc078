namespace easyar
{
internal class InputFrameSink : RefBase
{
    internal InputFrameSink(global::System.IntPtr cdata, global::System.Action<global::System.IntPtr> deleter, RefBase.Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        global::System.IntPtr pointer = global::System.IntPtr.Zero;
        if (retainer_ != null)
            retainer_(cdata, out pointer);
        return new InputFrameSink(pointer, deleter_, retainer_);
    }

    public virtual void handle(InputFrame inputData)
    {
        using (new Detail.AutoRelease())
        {
            Detail.easyar_InputFrameSink_handle(cdata, inputData.cdata);
        }
    }
}
} // namespace easyar
