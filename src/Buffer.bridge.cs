/*
 * Wraps a native byte buffer: create hands a managed array and its length to native code, and size
 * asks native code for the length.
 */
using System;

namespace easyar
{
public class Buffer : RefBase
{
    internal Buffer(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new Buffer(RetainedCdata(), deleter_, retainer_);
    }

    /// <summary>
    /// The native buffer keeps a copy of data.
    /// </summary>
    public static Buffer create(byte[] data)
    {
        using (new Detail.AutoRelease())
        {
            IntPtr _result;
            // data.Length is read before the call, so null data throws here; the example's gray 64
            // by 48 frame passes 64 * 48 = 3072.
            Detail.easyar_Buffer_create(data, data.Length, out _result);
            var _ret = Detail.Object_from_c<Buffer>(_result, Detail.easyar_Buffer__typeName);
            return _ret;
        }
    }

    public virtual int size()
    {
        using (new Detail.AutoRelease())
        {
            var _ret = Detail.easyar_Buffer_size(cdata);
            return _ret;
        }
    }
}
} // namespace easyar
