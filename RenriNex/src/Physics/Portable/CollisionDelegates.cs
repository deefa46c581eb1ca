/*
 * Collision callback signatures. One handler gets both fixtures and the contact and returns a
 * bool; the separation handler gets only the two fixtures.
 */
namespace RenriNex.Physics.Portable
{
    public delegate bool CollisionEventHandler(BranoniaFixture fixtureA, BranoniaFixture fixtureB, BranoniaContact contact);

    public delegate void CollisionSeparationHandler(BranoniaFixture fixtureA, BranoniaFixture fixtureB);
}
