/*
 * Declares a body that lives in an IPhysicalWorld. It exposes its native handle, position,
 * velocity, rotation and attached user data, and it builds edge, circle, box or polygon fixtures
 * from a PhysicsFixtureConfig.
 */
using System;

using RenriNex.Mathematics;

namespace RenriNex.NativePhysics {
    public interface IPhysicalBody {
        IPhysicalWorld World { get; }

        IntPtr NativeInstance { get; }

        float VelocityX { get; set; }
        float VelocityY { get; set; }

        float X { get; set; }
        float Y { get; set; }

        float Rotation { get; set; }

        object UserData { get; set; }

        IContactIterator GetContactIterator();

        /// <summary>
        /// Each Create*Fixture call returns the new IPhysicalFixture and takes its own userData
        /// argument, apart from the body's UserData property.
        /// </summary>
        IPhysicalFixture CreateEdgeFixture(float x1, float y1, float x2, float y2, PhysicsFixtureConfig config, object userData);
        IPhysicalFixture CreateCircleFixture(float x, float y, float r, PhysicsFixtureConfig config, object userData);
        IPhysicalFixture CreateBoxFixture(float x, float y, float rx, float ry, float rotation, PhysicsFixtureConfig config, object userData);
        IPhysicalFixture CreatePolygonFixture(Vector2[] vertices, PhysicsFixtureConfig config, object userData);

        Boolean IsDisposed { get; }
    }
}
