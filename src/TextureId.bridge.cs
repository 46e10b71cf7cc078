/*
 * Holds a native handle through RefBase; CloneObject rewraps RetainedCdata() with the same deleter
 * and retainer, and fromInt makes a new native object from an int.
 */
using System;

namespace easyar
{
internal class TextureId : RefBase
{
    internal TextureId(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new TextureId(RetainedCdata(), deleter_, retainer_);
    }

    /// <summary>
    /// Wraps a texture handle of the graphics API.
    /// </summary>
    public static TextureId fromInt(int value)
    {
        using (new Detail.AutoRelease())
        {
            IntPtr _result;
            // The native call writes the new object's pointer into _result, which Object_from_c
            // then wraps as a TextureId, given the type's name.
            Detail.easyar_TextureId_fromInt(value, out _result);
            var _ret = Detail.Object_from_c<TextureId>(_result, Detail.easyar_TextureId__typeName);
            return _ret;
        }
    }
}
} // namespace easyar
