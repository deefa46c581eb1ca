/*
 * Combinable connector flags on separate bits, so 3 means both hidden and left.
 */
using System;

namespace RenriNex.Script.NativeExecutor.GraphsModels
{
    [Flags]
    public enum GraphNodeConnectorAttributes
    {
        None = 0,
        BrowsableHidden = 1 << 0,
        LocationLeft = 1 << 1,
        LocationLoopEnd = 1 << 2
    }
}
