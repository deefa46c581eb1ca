/*
 * Node style flags on separate bits from 1 to 32, so they combine freely; None is zero.
 */
using System;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
    [Flags]
    public enum GraphNodeStyle
    {
        None,
        FillHeader = 1,
        AddFooter = 2,
        NoHeader = 4,
        NoTitle = 8,
        BottomLastLeftConnector = 16,
        Loop = 32
    }
}
