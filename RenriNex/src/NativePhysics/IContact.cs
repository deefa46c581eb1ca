/*
 * One side of a contact: the owning iterator, a sensor flag, native fixture and body handles, a
 * collision group, a position and a body lookup.
 */
using RenriNex.Mathematics;

namespace RenriNex.NativePhysics
{
    public interface IContact
    {
        IContactIterator Owner { get; }

        bool IsSensor { get; }

        nint NativeFixture { get; }

        nint NativeBody { get; }

        PhysicalGroup CollisionGroup { get; }
        Vector2 BodyPosition { get; }

        IPhysicalBody FindBody();
    }
}
