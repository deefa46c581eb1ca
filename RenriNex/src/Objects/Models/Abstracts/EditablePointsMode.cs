/*
 * Flags: Move, Insert and Remove combine into All (0x07), while Closed is a separate high bit
 * (0x80).
 */
using System;

namespace RenriNex.Objects.Models.Abstracts {
    [Flags]
    public enum EditablePointsMode {
        None = 0x00,

        Move = 0x01,
        Insert = 0x02,
        Remove = 0x04,

        All = 0x07,

        Closed = 0x80
    }
}
