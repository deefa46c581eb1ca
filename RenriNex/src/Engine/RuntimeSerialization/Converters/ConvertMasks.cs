/*
 * The top three bits of a 64-bit value: bit 63 is Refs, bit 62 is Urls and bit 61 is Strings.
 */
using System;

namespace RenriNex.Engine.RuntimeSerialization.Converters
{
    public static class ConvertMasks
    {
        public const UInt64 Refs = 0x8000000000000000;
        public const UInt64 Urls = 0x4000000000000000;
        public const UInt64 Strings = 0x2000000000000000;
    }
}
