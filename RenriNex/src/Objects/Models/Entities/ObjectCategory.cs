/*
 * Byte flags: seven categories each take one bit, from 0x01 to 0x40, so they combine, and All sets
 * all eight bits (0xFF).
 */
using System;

namespace RenriNex.Objects.Models.Entities
{

    [Flags]
    public enum ObjectCategory : byte
    {
        None        = 0x00,
        Ground      = 0x01,
        Player      = 0x02,
        Enemy       = 0x04,
        Object      = 0x08,
        Obstacle    = 0x10,
        Npc         = 0x20,
        Platform    = 0x40,


        All = 0xFF
    }
}
