/*
 * Defines a world that creates and disposes bodies and fixed joints, advances the simulation in
 * time steps, draws debug output inside given bounds and casts rays. RayCastResultData returns the
 * first hit. Its Body field is a native pointer of the kind FindBody takes.
 */
using System;

using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.NativePhysics {
    public interface IPhysicalWorld : IDisposable {
        IPhysicalBody FindBody(IntPtr nativeInstance);
        IPhysicalBody CreatePhysicalBody(BodyType type, float x, float y, float rotation, bool fixedRotation, object userData);
        void DisposePhysicalBody(IPhysicalBody body);

        IPhysicalFixedJoint CreatePhysicalFixedJoint(IPhysicalBody ground, IPhysicalBody body, float x, float y, float maxForce);
        void DisposePhysicalJoint(IPhysicalFixedJoint joint);

        void Step(float dt, int velocityIterations, int positionIterations);
        void DebugRender(Bounds bounds);

        /// <summary>
        /// Takes two separate filters, a 16-bit raycast mask and a PhysicalGroup mask, plus a flag
        /// for skipping sensor fixtures.
        /// </summary>
        Boolean RayCastFirst(Vector2 p0, Vector2 p1, UInt16 raycastMask, PhysicalGroup mask, Boolean ignoreSensors, out RayCastResultData result);
    }

    public struct RayCastResultData {
        public Vector2 Position;
        public Vector2 Normal;
        public PhysicalGroup ColisionGroup;
        public UInt16 RaycastGroup;

        public IntPtr Body;
    }
}
