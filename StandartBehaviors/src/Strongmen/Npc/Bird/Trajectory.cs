/*
 * Byte-backed enum with two values, Seagull (zero) and Bat (one).
 */
using RenriNex.Core;

namespace StandartBehaviors.Strongmen.Npc.Bird
{
    public enum Trajectory:byte
    {
        Seagull,
        Bat
    }
}
