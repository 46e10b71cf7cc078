/*
 * Builds a native block prior from a list of block ids and a BlockPriorMode, and wraps the result.
 */
using System;

namespace easyar
{
internal class BlockPriorResult : RefBase
{
    internal BlockPriorResult(IntPtr cdata, Action<IntPtr> deleter, Retainer retainer) : base(cdata, deleter, retainer)
    {
    }

    protected override object CloneObject()
    {
        return new BlockPriorResult(RetainedCdata(), deleter_, retainer_);
    }

    public static BlockPriorResult create(System.Collections.Generic.List<string> blockIds, BlockPriorMode mode)
    {
        using (var __allocator = new Detail.AutoRelease())
        {
            IntPtr _result;
            // Here the AutoRelease scope is kept in a variable, because converting the string list
            // takes it as its allocator for the native call.
            Detail.easyar_BlockPriorResult_create(Detail.ListOfString_to_c(__allocator, blockIds), mode, out _result);
            // The out pointer is wrapped as a BlockPriorResult by its native type name.
            var _ret = Detail.Object_from_c<BlockPriorResult>(_result, Detail.easyar_BlockPriorResult__typeName);
            return _ret;
        }
    }
}
} // namespace easyar
