/*
 * Wraps one native contact iterator for a single owner body and keeps two reusable contact views,
 * A and B, bound to it. SetIterator binds the body and the native iterator and must run before
 * anything else. Reset and Next move the native cursor and then call UpdateContact, which points
 * Contact at whichever side is not the owner body. Contact is null while IsEnd is true or when
 * neither side is the owner. Both views read live from the native iterator, so a view obtained
 * earlier reflects the new position after Next.
 */
using System;
using RenriNex.Mathematics;
using RenriNex.NativePhysics;
using llge;

namespace RenriNex.Platform.Rendering.OpenGL.NativePhysics
{
    public class ContactIterator : IContactIterator
    {
        public PhysicalContactIterator Iterator;
        public IPhysicalBody OwnerBody;

        public IContact Contact => OtherContact;

        public void SetIterator(IPhysicalBody ownerBody, PhysicalContactIterator iterator)
        {
            this.OwnerBody = ownerBody;
            this.Iterator = iterator;

            // Both views are set up once here and reused for every contact, so iterating allocates
            // no objects.
            ContactA.Setup(ownerBody, this);
            ContactB.Setup(ownerBody, this);
        }


        public ContactA ContactA = new ContactA();
        public ContactB ContactB = new ContactB();
        public IContact OtherContact;

        public void UpdateContact()
        {
            // Clearing first keeps Contact null at the end of the iteration or when neither body
            // matches the owner.
            this.OtherContact = null;

            if (!IsEnd)
            {
                if (this.NativeBodyA == this.OwnerBody.NativeInstance)
                {
                    this.OtherContact = B;
                }
                // If both sides are the owner body, this second check wins and A is chosen.
                if (this.NativeBodyB == this.OwnerBody.NativeInstance)
                {
                    this.OtherContact = A;
                }
                

            }
            
        }

        public void CalcWorldManifold()
        {
            Iterator.CalcWorldManifold();
        }

        public IContact A { get => this.ContactA; }
        public IContact B { get => this.ContactB; }

        public bool IsEnabled => Iterator.IsEnabled();


        public bool IsSensorA => Iterator.IsSensorA();
        public bool IsSensorB => Iterator.IsSensorB();

        
        public IntPtr NativeFixtureA => Iterator.GetNativeFixtureA();
        public IntPtr NativeFixtureB => Iterator.GetNativeFixtureB();

        
        public IntPtr NativeBodyA => Iterator.GetNativeBodyA();
        public IntPtr NativeBodyB => Iterator.GetNativeBodyB();

        
        public Vector2 WorldNormal => new Vector2(Iterator.GetWorldNormalX(), Iterator.GetWorldNormalY());
        
        public PhysicalGroup CollisionGroupA => (PhysicalGroup)Iterator.GetCollisionGroupA();

        public PhysicalGroup CollisionGroupB => (PhysicalGroup)Iterator.GetCollisionGroupB();

        
        public Vector2 BodyAPosition => new Vector2(Iterator.GetNativeBodyAPositionX(),Iterator.GetNativeBodyAPositionY());
        public Vector2 BodyBPosition => new Vector2(Iterator.GetNativeBodyBPositionX(),Iterator.GetNativeBodyBPositionY());

        public bool IsEnd => Iterator.IsEnd();

        // iterating through contacts
        public void Next()
        {
            Iterator.Next();
            UpdateContact();
        }
        
        public void Reset()
        {
            Iterator.Reset();
            UpdateContact();
        }
    }
}
