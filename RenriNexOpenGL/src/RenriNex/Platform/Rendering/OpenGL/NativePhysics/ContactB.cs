/*
 * Exposes side B of the contact a ContactIterator currently points at, reading every value live
 * from the shared native iterator, so the results change whenever that iterator advances. Setup
 * must run before any other member is used.
 */
using System;
using RenriNex.Mathematics;
using RenriNex.NativePhysics;
using llge;

namespace RenriNex.Platform.Rendering.OpenGL.NativePhysics
{
    public class ContactB : IContact
    {
        private IPhysicalBody _ownerBody;
        private PhysicalContactIterator _iterator;
        private ContactIterator _ownerIterator;

        public IContactIterator Owner => _ownerIterator;

        public void Setup(IPhysicalBody ownerBody, ContactIterator iterator)
        {
            _ownerBody = ownerBody;

            _iterator = iterator.Iterator;
            _ownerIterator = iterator;
        }

        public bool IsSensor => _iterator.IsSensorB();

        public IntPtr NativeFixture => _iterator.GetNativeFixtureB();

        public IntPtr NativeBody => _iterator.GetNativeBodyB();

        public Vector2 BodyPosition => new Vector2(_iterator.GetNativeBodyBPositionX(), _iterator.GetNativeBodyBPositionY());

        public IPhysicalBody FindBody()
        {
            // The native iterator yields only a raw body pointer, so the managed body is looked up
            // through the owner body's world.
            return _ownerBody.World.FindBody(this.NativeBody);
        }

        public PhysicalGroup CollisionGroup => (PhysicalGroup)_iterator.GetCollisionGroupB();
    }
}
