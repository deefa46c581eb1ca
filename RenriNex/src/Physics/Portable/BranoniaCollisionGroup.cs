/*
 * Int flag set of thirty-one single-bit collision groups. Values combine with bitwise OR into
 * masks, and None clears every group.
 */
using System;

namespace RenriNex.Physics.Portable
{
    [Flags]
    public enum BranoniaCollisionGroup
    {
        None = 0,

        /// <summary>
        /// All ORs G01 to G31, which are bits 0 to 30, giving 0x7FFFFFFF. Bit 31, the int sign bit,
        /// is left out, so All stays positive. It can name members declared further down because
        /// enum constants may refer to later constants.
        /// </summary>
        All =
            G01
            | G02
            | G03
            | G04
            | G05
            | G06
            | G07
            | G08
            | G09
            | G10
            | G11
            | G12
            | G13
            | G14
            | G15
            | G16
            | G17
            | G18
            | G19
            | G20
            | G21
            | G22
            | G23
            | G24
            | G25
            | G26
            | G27
            | G28
            | G29
            | G30
            | G31,

        /// <summary>
        /// Group Gn is bit n−1; for example G09 is 1 &lt;&lt; 8, which is 256.
        /// </summary>
        G01 = 1 << 00,
        G02 = 1 << 01,
        G03 = 1 << 02,
        G04 = 1 << 03,
        G05 = 1 << 04,
        G06 = 1 << 05,
        G07 = 1 << 06,
        G08 = 1 << 07,

        G09 = 1 << 08,
        G10 = 1 << 09,
        G11 = 1 << 10,
        G12 = 1 << 11,
        G13 = 1 << 12,
        G14 = 1 << 13,
        G15 = 1 << 14,
        G16 = 1 << 15,

        G17 = 1 << 16,
        G18 = 1 << 17,
        G19 = 1 << 18,
        G20 = 1 << 19,
        G21 = 1 << 20,
        G22 = 1 << 21,
        G23 = 1 << 22,
        G24 = 1 << 23,

        G25 = 1 << 24,
        G26 = 1 << 25,
        G27 = 1 << 26,
        G28 = 1 << 27,
        G29 = 1 << 28,
        G30 = 1 << 29,
        G31 = 1 << 30,
    }
}
