/*
 * Creates physics worlds and standalone circle, box and polygon shapes; as an IDisposable, the
 * factory is released through Dispose.
 */
using System;

using RenriNex.Mathematics;

namespace RenriNex.NativePhysics {
    public interface IPhysicalFactory : IDisposable {
        IPhysicalWorld CreateWorld();

        IPhysicalShape CreateCircleShape(float x, float y, float r);
        IPhysicalShape CreateBoxShape(float x, float y, float rx, float ry, float rotation);
        IPhysicalShape CreatePolygonShape(Vector2[] vertices);
    }
}
