/*
 * Wraps a native physics world and keeps a map from each native body pointer to its managed
 * PhysicalBody, so that raw pointers from contacts and queries can be resolved back with FindBody.
 * CreatePhysicalBody adds each new body to the map, and DisposePhysicalBody removes it before
 * releasing the native body. Body, joint and dispose calls accept only this namespace's wrapper
 * types; for any other type they return null or do nothing. RayCastFirst reuses one preallocated
 * native result struct per world.
 */
using System;
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.NativePhysics;

namespace RenriNex.Platform.Rendering.OpenGL.NativePhysics
{
    public class PhysicalWorld : IPhysicalWorld
    {
        private llge.PhysicalWorld _world;

        /// <summary>
        /// Keyed by the native ClassInstance pointer. Adding a body whose pointer is already
        /// present throws from Dictionary.Add.
        /// </summary>
        private readonly Dictionary<IntPtr, PhysicalBody> _bodies = new Dictionary<IntPtr, PhysicalBody>();

        public PhysicalWorld(llge.PhysicalWorld world)
        {
            _world = world;
        }


        public void Dispose()
        {
            _world?.Dispose();
            _world = null;
        }

        /// <summary>
        /// Returns null for pointers never registered here or already removed by
        /// DisposePhysicalBody.
        /// </summary>
        public IPhysicalBody FindBody(IntPtr nativeInstance)
        {
            if (!_bodies.ContainsKey(nativeInstance))
            {
                return null;
            }
            return _bodies[nativeInstance];
        }

        public IPhysicalBody CreatePhysicalBody(BodyType type, float x, float y, float rotation, bool fixedRotation, object userData)
        {
            var nativeBody = _world.CreatePhysicalBody((llge.PhysicalBodyType)type, x, y, rotation, fixedRotation);
            var body = new PhysicalBody(this, nativeBody, userData);
            _bodies.Add(nativeBody.ClassInstance, body);
            return body;
        }

        public void DisposePhysicalBody(IPhysicalBody body)
        {
            if (!(body is PhysicalBody physicalBody))
            {
                return;
            }
            physicalBody.IsDisposed = true;
            // The lookup skips removal for bodies not in the map, but the native release below
            // runs either way.
            if (_bodies.ContainsKey(physicalBody.NativeBody.ClassInstance))
            {
                _bodies.Remove(physicalBody.NativeBody.ClassInstance);
            }
            _world.DisposePhysicalBody(physicalBody.NativeBody);
        }

        public IPhysicalFixedJoint CreatePhysicalFixedJoint(IPhysicalBody ground, IPhysicalBody body, float x, float y, float maxForce)
        {
            if (!(body is PhysicalBody physicalBody))
            {
                return null;
            }

            // Both bodies must be PhysicalBody wrappers. Ground becomes the first native argument
            // and body the second.
            if (!(ground is PhysicalBody physicalBlock))
            {
                return null;
            }

            return new PhysicalFixedJoint(_world.CreatePhysicalFixedJoint(physicalBlock.NativeBody, physicalBody.NativeBody, x, y, maxForce));
        }

        public void DisposePhysicalJoint(IPhysicalFixedJoint joint)
        {
            if (!(joint is PhysicalFixedJoint physicalJoint))
            {
                return;
            }
            _world.DisposePhysicalJoint(physicalJoint.Joint);
        }


        public void Step(float dt, int velocityIterations, int positionIterations)
        {
            _world.Step(dt, velocityIterations, positionIterations);
        }

        public void DebugRender(Bounds bounds)
        {
            // The native debug renderer takes a center and a full size, so the bounds are
            // converted before the call.
            var c = bounds.GetCenter();
            var size = bounds.GetSize();
            _world.DebugRender(c.x, c.y, size.x, size.y);
        }


        private Vector2[] _payCastP = new[] { Vector2.Empty };
        private Vector2[] _payCastN = new[] { Vector2.Empty };
        private llge.RayCastResult[] _rayCastResult = new llge.RayCastResult[1];
        public unsafe bool RayCastFirst(Vector2 p0, Vector2 p1, ushort raycastMask, PhysicalGroup mask, bool ignoreSensors, out RayCastResultData result)
        {

            // The group fields are zeroed before each cast, so groups from an earlier cast are not
            // reported if the native call leaves them unwritten.
            _rayCastResult[0].resultColisionGroup = 0;
            _rayCastResult[0].resultRaycastGroup = 0;

            bool hit;
            fixed (llge.RayCastResult* o = _rayCastResult)
            {
                hit = _world.MakeRayCastFirstEx(p0.x, p0.Y, p1.x, p1.y, raycastMask, (uint)mask, ignoreSensors, new IntPtr(o));
            }


            // Position, normal and body are copied whether or not the ray hit, so only the return
            // value tells a hit apart.
            result = new RayCastResultData();
            result.Position = new Vector2(_rayCastResult[0].resultPositionX, _rayCastResult[0].resultPositionY);
            result.Normal = new Vector2(_rayCastResult[0].resultNormalX, _rayCastResult[0].resultNormalY);
            result.ColisionGroup = (PhysicalGroup)_rayCastResult[0].resultColisionGroup;
            result.RaycastGroup = (ushort)_rayCastResult[0].resultRaycastGroup;
            result.Body = _rayCastResult[0].body;
            return hit;
        }
    }
}
