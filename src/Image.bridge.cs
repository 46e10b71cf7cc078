using System;

namespace easyar
{
public class Image : RefBase
{
    internal Image(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new Image(RetainedCdata(), deleter_, retainer_);
    }

    /// <summary>
    /// The image holds a reference to buffer, whose bytes are laid out as format says.
    /// </summary>
    public Image(Buffer buffer, PixelFormat format, int width, int height) : base(IntPtr.Zero, Detail.easyar_Image__dtor, Detail.easyar_Image__retain)
    {
        using (new Detail.AutoRelease())
        {
            IntPtr __ret;
            Detail.easyar_Image__ctor(buffer.cdata, format, width, height, out __ret);
            cdata_ = __ret;
        }
    }
}
} // namespace easyar
