/*
 * Node-kind flags; Quest is 1 << 3, skipping bit 2, and All sets all eight low bits.
 */
using System;

namespace RenriNex.Objects.Models.Resources
{
    [Flags]
    public enum NodesFilter
    {
        None = 0,
        Procedural = 1 << 0,
        Functional = 1 << 1,
        Quest = 1 << 3,
        All = 0xff,
    }
}
