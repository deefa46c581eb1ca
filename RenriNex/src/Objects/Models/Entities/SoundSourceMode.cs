/*
 * Byte play mode: Single, which is zero and the default, or Loop.
 */
using System;

namespace RenriNex.Objects.Models.Entities
{
    public enum SoundSourceMode : byte
    {
        Single,
        Loop
    }
}
