/*
 * Sizing flags in which Both equals 3, the union of HSizing and VSizing.
 */
using System;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
    [Flags]
    public enum GraphNodeSizeAttributes
    {
        None,
        HSizing = 1,
        VSizing = 2,
        Both = 3
    }
}
