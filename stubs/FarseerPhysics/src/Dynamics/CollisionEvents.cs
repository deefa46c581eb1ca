// Stands in for FarseerPhysics: the contact event handlers of FarseerPhysics.Dynamics.Body.

using FarseerPhysics.Dynamics.Contacts;

namespace FarseerPhysics.Dynamics
{
    public delegate bool OnCollisionEventHandler(Fixture fixtureA, Fixture fixtureB, Contact contact);

    public delegate void OnSeparationEventHandler(Fixture fixtureA, Fixture fixtureB);
}
