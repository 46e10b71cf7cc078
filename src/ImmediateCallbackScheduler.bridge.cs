namespace easyar
{
internal class ImmediateCallbackScheduler : CallbackScheduler
{
    internal ImmediateCallbackScheduler(global::System.IntPtr cdata, global::System.Action<global::System.IntPtr> deleter, RefBase.Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        global::System.IntPtr pointer = global::System.IntPtr.Zero;
        if (retainer_ != null)
            retainer_(cdata, out pointer);
        return new ImmediateCallbackScheduler(pointer, deleter_, retainer_);
    }

    /// <summary>
    /// A scheduler that runs each callback at once, on the thread that raises it.
    /// </summary>
    public static ImmediateCallbackScheduler getDefault()
    {
        using (new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_ImmediateCallbackScheduler_getDefault(out _result);
            var _ret = Detail.Object_from_c<ImmediateCallbackScheduler>(_result, Detail.easyar_ImmediateCallbackScheduler__typeName);
            return _ret;
        }
    }
}
} // namespace easyar
