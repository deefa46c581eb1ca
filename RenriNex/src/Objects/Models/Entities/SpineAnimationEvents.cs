/*
 * Flags for animation start, complete and end; each has one bit, so they combine.
 */
using System;

namespace RenriNex.Objects.Models.Entities {
    [Flags]
    public enum SpineAnimationEvents {
        None = 0x00,
        AnimationStart = 0x01,
        AnimationComplete = 0x02,
        AnimationEnd = 0x04
    }
}
