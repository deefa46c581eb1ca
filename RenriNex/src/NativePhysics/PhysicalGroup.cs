/*
 * Sixteen single-bit collision groups packed in a ushort, so groups combine with bitwise OR; None
 * has no bit set, and All sets every bit (0xFFFF).
 */
using System;

namespace RenriNex.NativePhysics{
    [Flags]
    public enum PhysicalGroup : ushort{
        None    = 0x0000,
        All     = 0xFFFF,

        G01 = 0x0001,
        G02 = 0x0002,
        G03 = 0x0004,
        G04 = 0x0008,
        G05 = 0x0010,
        G06 = 0x0020,
        G07 = 0x0040,
        G08 = 0x0080,
        G09 = 0x0100,
        G10 = 0x0200,
        G11 = 0x0400,
        G12 = 0x0800,
        G13 = 0x1000,
        G14 = 0x2000,
        G15 = 0x4000,
        G16 = 0x8000,
    }
}
