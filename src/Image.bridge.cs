namespace easyar
{
public class Image : RefBase
{
    internal Image(global::System.IntPtr cdata, global::System.Action<global::System.IntPtr> deleter, RefBase.Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        global::System.IntPtr pointer = global::System.IntPtr.Zero;
        if (retainer_ != null)
            retainer_(cdata, out pointer);
        return new Image(pointer, deleter_, retainer_);
    }

    /// <summary>
    /// The image holds a reference to buffer, whose bytes are laid out as format says.
    /// </summary>
    public Image(Buffer buffer, PixelFormat format, int width, int height) : base(global::System.IntPtr.Zero, Detail.easyar_Image__dtor, Detail.easyar_Image__retain)
    {
        using (new Detail.AutoRelease())
        {
            global::System.IntPtr __ret;
            Detail.easyar_Image__ctor(buffer.cdata, format, width, height, out __ret);
            cdata_ = __ret;
        }
    }
}
} // namespace easyar
