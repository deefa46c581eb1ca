/*
 * Int-backed physics body kinds; Static is zero and so is the default.
 */
namespace RenriNex.Physics.Portable
{
    public enum BranoniaBodyType : int
    {
        Static = 0,
        Dynamic = 1,
        Kinematic = 2
    }
}
