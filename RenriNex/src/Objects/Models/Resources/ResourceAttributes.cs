/*
 * Byte-backed resource flags that combine with OR; None is zero.
 */
using System;

namespace RenriNex.Objects.Models.Resources
{
    [Flags]
    public enum ResourceAttributes : byte
    {
        None            = 0x00,
        CreateBundle    = 0x01,
        AlwaysExport    = 0x02,
    }
}
