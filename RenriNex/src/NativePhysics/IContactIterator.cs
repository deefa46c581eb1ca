/*
 * Cursor over physics contacts that is advanced by Next until IsEnd. It exposes the current pair
 * both as the contacts A and B and as paired per-side properties for sensor flags, native handles,
 * collision groups and positions.
 */
using RenriNex.Mathematics;

namespace RenriNex.NativePhysics
{
    public interface IContactIterator
    {
       void CalcWorldManifold();
       Vector2 WorldNormal { get; }
       IContact Contact { get; }

       IContact A { get; }
       IContact B { get; }
        bool IsEnabled { get; }

        bool IsSensorA { get; }
        bool IsSensorB { get; }

        /// <summary>
        /// nint is a native-sized integer, 4 or 8 bytes depending on the process.
        /// </summary>
        nint NativeFixtureA { get; }
        nint NativeFixtureB { get; }

        nint NativeBodyA { get; }
        nint NativeBodyB { get; }

        PhysicalGroup CollisionGroupA { get; }
        PhysicalGroup CollisionGroupB { get; }

        Vector2 BodyAPosition { get; }
        Vector2 BodyBPosition { get; }

        bool IsEnd { get; }
        void Next();
    }
}
