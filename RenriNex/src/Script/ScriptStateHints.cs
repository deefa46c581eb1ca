/*
 * Script state flags; ReturnsResult is bit zero, with value one.
 */
using System;

namespace RenriNex.Script
{
    [Flags]
    public enum ScriptStateHints
    {
        None            = 0,
        ReturnsResult   = 1<< 0,
    }
}
