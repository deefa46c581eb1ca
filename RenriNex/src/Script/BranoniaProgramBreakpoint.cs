/*
 * Holds a breakpoint position as a line and character pair, internal to its assembly.
 */
using System;

namespace RenriNex.Script
{
    struct BranoniaProgramBreakpoint
    {
        public int Line;

        public int Char;
    }
}
