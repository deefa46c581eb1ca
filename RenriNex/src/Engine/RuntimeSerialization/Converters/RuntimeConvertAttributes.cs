/*
 * Flag set in which None is 0 and Url is bit 0.
 */
using System;

namespace RenriNex.Engine.RuntimeSerialization.Converters
{
    [Flags]
    public enum RuntimeConvertAttributes
    {
        None = 0,
        Url = 0x1
    }
}
