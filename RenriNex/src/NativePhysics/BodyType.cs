/*
 * Starts at 1, so a zero-initialized BodyType matches no member.
 */
namespace RenriNex.NativePhysics
{
    public enum BodyType
    {
        Static = 1,
        Dynamic = 2,
        Kinematic = 3
    }
}
