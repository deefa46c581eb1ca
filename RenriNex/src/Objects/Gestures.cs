/*
 * Flag set of gestures; each direction and Single has its own bit, so gestures combine.
 */
using System;

namespace RenriNex.Objects {
    [Flags]
    public enum Gestures {
        None = 0x00,
        MoveLeft = 0x01,
        MoveRight = 0x02,
        MoveTop = 0x04,
        MoveBottom = 0x08,
        Single = 0x10
    }
}
