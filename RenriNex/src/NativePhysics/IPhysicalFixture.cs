/*
 * Describes one fixture on a body: material values, a sensor flag, collision filtering by
 * PhysicalGroup bits, and overlap tests against polygons or other fixtures.
 */
using System;

using RenriNex.Mathematics;

namespace RenriNex.NativePhysics {
    public interface IPhysicalFixture {
        IntPtr NativeInstance { get; }

        int ContactsCounter { get; }

        float Density { get; set; }
        float Friction { get; set; }
        float Bonce { get; set; }

        Boolean IsSensor { get; set; }

        PhysicalGroup CollidesWith { get; set; }
        PhysicalGroup CollisionGroup { get; set; }

        void PauseCollisions(PhysicalGroup group);
        void ResumeCollisions();

        Boolean PolygonOverlap(float x, float y, Vector2[] vertices);
        Boolean Overlap(IPhysicalFixture f);
        /// <summary>
        /// The overloads with an out parameter also report a contact point alongside the Boolean
        /// result.
        /// </summary>
        Boolean PolygonOverlap(float x, float y, Vector2[] vertices, out Vector2 contactPoint);
        Boolean Overlap(IPhysicalFixture f, out Vector2 contactPoint);

        void SetRaycastGroup(UInt16 raycastGroup); 
    }
}
