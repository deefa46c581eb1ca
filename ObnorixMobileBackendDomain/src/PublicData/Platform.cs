/*
 * Bit flags, so one value can combine platforms, e.g. IOS | Android = 3.
 */
using System;

namespace Obnorix.Mobile.Backend.Domain.PublicData
{
    [Flags]
    public enum Platform
    {
        IOS = 0x1,
        Android = 0x2,
        WP8 = 0x4,
        W8 = 0x8,
        IOS7=0x10,
		Web=0x20,
    }
}
