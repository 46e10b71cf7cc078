namespace easyar
{
internal class BlockPriorResult : RefBase
{
    internal BlockPriorResult(global::System.IntPtr cdata, global::System.Action<global::System.IntPtr> deleter, RefBase.Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        global::System.IntPtr pointer = global::System.IntPtr.Zero;
        if (retainer_ != null)
            retainer_(cdata, out pointer);
        return new BlockPriorResult(pointer, deleter_, retainer_);
    }

    public static BlockPriorResult create(System.Collections.Generic.List<string> blockIds, BlockPriorMode mode)
    {
        using (var __allocator = new Detail.AutoRelease())
        {
            global::System.IntPtr _result;
            Detail.easyar_BlockPriorResult_create(Detail.ListOfString_to_c(__allocator, blockIds), mode, out _result);
            var _ret = Detail.Object_from_c<BlockPriorResult>(_result, Detail.easyar_BlockPriorResult__typeName);
            return _ret;
        }
    }
}
} // namespace easyar
