/*
 * Wraps a native fixture, forwarding material, sensor and collision-group properties and overlap
 * tests to it. Group enums are exchanged with native code as unsigned integers. Overlap tests
 * against another fixture run only when that fixture is also this wrapper type; any other
 * implementation yields false. The contact-point variants have native code write one point into a
 * static one-element buffer shared by all fixtures, then copy that point into the out parameter.
 */
using System;
using llge;
using RenriNex.Mathematics;
using RenriNex.NativePhysics;

namespace RenriNex.Platform.Rendering.OpenGL.NativePhysics
{
    public class PhysicalFixture : IPhysicalFixture
    {
        public llge.PhysicalFixture Fixture;

        public object UserData;

        public PhysicalFixture(llge.PhysicalFixture fixture, object userData)
        {
            Fixture = fixture;
            UserData = userData;
        }


        public IntPtr NativeInstance => Fixture.GetNativeInstance();

        public int ContactsCounter => Fixture.GetContactsCounter();


        public float Density { get => Fixture.GetDensity(); set => Fixture.SetDensity(value); }
        public float Friction { get => Fixture.GetFriction(); set => Fixture.SetFriction(value); }
        public float Bonce { get => Fixture.GetBonce(); set => Fixture.SetBonce(value); }


        public bool IsSensor { get => Fixture.IsSensor(); set => Fixture.SetSensor(value); }

        public PhysicalGroup CollidesWith { get => (PhysicalGroup)Fixture.GetCollidesWith(); set => Fixture.SetCollidesWith((uint)value); }
        public PhysicalGroup CollisionGroup { get => (PhysicalGroup)Fixture.GetCollisionGroup(); set => Fixture.SetCollisionGroup((uint)value); }

        public void PauseCollisions(PhysicalGroup group)
        {
            Fixture.PauseCollisions((uint)group);
        }

        public void ResumeCollisions()
        {
            Fixture.ResumeCollisions();
        }

        public unsafe bool PolygonOverlap(float x, float y, Vector2[] vertices)
        {
            fixed(Vector2* o = vertices)
            {
                return Fixture.TestPolygonOverlap(x, y, new IntPtr(o), (uint)vertices.Length);
            }
        }
        public bool Overlap(IPhysicalFixture f)
        {
            // Only this wrapper exposes the native fixture that the native overlap test needs.
            if (!(f is PhysicalFixture physicalFixture))
            {
                return false;
            }
            return Fixture.TestOverlap(physicalFixture.Fixture);
        }

        /// <summary>
        /// Scratch buffer for the contact point. It is pinned during each call so native code can
        /// write element 0, which is read back before the method returns.
        /// </summary>
        static private Vector2[] _overlapResult = new Vector2[1];

        public unsafe bool PolygonOverlap(float x, float y, Vector2[] vertices, out Vector2 contactPoint)
        {
            // Both arrays are pinned together so neither moves while native code reads the
            // vertices and writes the contact point.
            fixed (Vector2* o = _overlapResult)
            {
                fixed (Vector2* verticesPtr = vertices)
                {
                    var overlaps = Fixture.TestPolygonOverlapEx(x, y, new IntPtr(verticesPtr), (uint)vertices.Length, new IntPtr(o));
                    contactPoint = _overlapResult[0];
                    return overlaps;
                }
            }
        }
        public unsafe bool Overlap(IPhysicalFixture f, out Vector2 contactPoint)
        {
            if (!(f is PhysicalFixture physicalFixture))
            {
                // No native test runs on this path, so the out value is set to Vector2.Empty
                // because the language requires every path to assign it.
                contactPoint = Vector2.Empty;
                return false;
            }

            fixed (Vector2* o = _overlapResult)
            {
                var overlaps = Fixture.TestOverlapEx(physicalFixture.Fixture, new IntPtr(o));
                contactPoint = _overlapResult[0];
                return overlaps;
            }
        }

        public void SetRaycastGroup(ushort raycastGroup)
        {
            Fixture.SetRaycastGroup(raycastGroup);
        }
    }
}
