/*
 * Flags for scene iteration; HiddenChilds is bit 0, and None is zero.
 */
using System;

namespace RenriNex.Objects.Models.Scenes
{
    [Flags]
    public enum ForeachMode
    {
        None = 0,
        HiddenChilds = 1 << 0
    }
}
