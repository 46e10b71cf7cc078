using System;

namespace easyar
{
internal class ImmediateCallbackScheduler : CallbackScheduler
{
    internal ImmediateCallbackScheduler(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new ImmediateCallbackScheduler(RetainedCdata(), deleter_, retainer_);
    }

    /// <summary>
    /// A scheduler that runs each callback at once, on the thread that raises it.
    /// </summary>
    public static ImmediateCallbackScheduler getDefault()
    {
        using (new Detail.AutoRelease())
        {
            IntPtr _result;
            Detail.easyar_ImmediateCallbackScheduler_getDefault(out _result);
            var _ret = Detail.Object_from_c<ImmediateCallbackScheduler>(_result, Detail.easyar_ImmediateCallbackScheduler__typeName);
            return _ret;
        }
    }
}
} // namespace easyar
