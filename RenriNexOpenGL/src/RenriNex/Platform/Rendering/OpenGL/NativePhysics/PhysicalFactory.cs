/*
 * Owns a native physics factory created with dimension and velocity scales, and wraps each world
 * and shape it makes in a managed wrapper. Dispose releases the native factory and nulls the
 * field, so a second Dispose does nothing.
 */
using System;
using llge;
using RenriNex.Mathematics;
using RenriNex.NativePhysics;

namespace RenriNex.Platform.Rendering.OpenGL.NativePhysics
{
    public class PhysicalFactory : IPhysicalFactory
    {
        private llge.PhysicalFactory _factory;

        public PhysicalFactory(float scaleDimensions, float scaleVelocity)
        {
            _factory = llge.llge.CreatePhysicalFactory(scaleDimensions, scaleVelocity);
        }

        public void Dispose()
        {
            _factory?.Dispose();
            _factory = null;
        }

        public IPhysicalWorld CreateWorld()
        {
            return new PhysicalWorld(_factory.CreatePhysicalWorld());
        }

        public IPhysicalShape CreateCircleShape(float x, float y, float r)
        {
            return new PhysicalShape(_factory.CreateCircleShape(x, y, r));
        }

        public IPhysicalShape CreateBoxShape(float x, float y, float rx, float ry, float rotation)
        {
            return new PhysicalShape(_factory.CreateBoxShape(x, y, rx, ry, rotation));
        }

        public unsafe IPhysicalShape CreatePolygonShape(Vector2[] vertices)
        {
            // The vertex array is pinned only for the native call, which receives a pointer and
            // the vertex count.
            fixed (Vector2* o = vertices)
            {
                return new PhysicalShape(_factory.CreatePolygonShape(new IntPtr(o), vertices.Length));
            }
        }
    }
}
