namespace easyar
{
internal class TextureId : RefBase
{
    internal TextureId(global::System.IntPtr cdata, global::System.Action<global::System.IntPtr> deleter, RefBase.Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        global::System.IntPtr pointer = global::System.IntPtr.Zero;
        if (retainer_ != null)
            retainer_(cdata, out pointer);
        return new TextureId(pointer, deleter_, retainer_);
    }

    /// <summary>
    /// Wraps a texture handle of the graphics API.
    /// </summary>
    public static TextureId fromInt(int value)
    {
        using (new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_TextureId_fromInt(value, out _result);
            var _ret = Detail.Object_from_c<TextureId>(_result, Detail.easyar_TextureId__typeName);
            return _ret;
        }
    }
}
} // namespace easyar
