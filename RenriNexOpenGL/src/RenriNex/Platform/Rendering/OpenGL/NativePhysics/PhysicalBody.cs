/*
 * Wraps a native body from llge, forwarding velocity, position and rotation straight to native
 * getters and setters. Fixtures are created by converting the managed fixture config to its native
 * struct. The constructor binds one ContactIterator to the body's native contact iterator.
 * GetContactIterator rewinds that same instance and returns it on every call, so two callers
 * iterating at once share one cursor. World is the world that created the body, and contacts use
 * it to resolve native body pointers.
 */
using System;
using RenriNex.Mathematics;
using RenriNex.NativePhysics;

namespace RenriNex.Platform.Rendering.OpenGL.NativePhysics
{
    public class PhysicalBody : IPhysicalBody
    {
        public IPhysicalWorld World => _world;

        private IPhysicalWorld _world;

        public llge.PhysicalBody NativeBody;
        /// <summary>
        /// PhysicalWorld registers this body under this pointer, and ContactIterator compares
        /// contact body pointers against it.
        /// </summary>
        public IntPtr NativeInstance => NativeBody.ClassInstance;

        public float VelocityX { get => NativeBody.GetVelocityX(); set => NativeBody.SetVelocityX(value); }
        public float VelocityY { get => NativeBody.GetVelocityY(); set => NativeBody.SetVelocityY(value); }
        public float X { get => NativeBody.GetX(); set => NativeBody.SetX(value); }
        public float Y { get => NativeBody.GetY(); set => NativeBody.SetY(value); }
        public float Rotation { get => NativeBody.GetRotation(); set => NativeBody.SetRotation(value); }

        public object UserData { get; set; }

        private ContactIterator _contactIterator = new ContactIterator();

        public PhysicalBody(IPhysicalWorld world, llge.PhysicalBody nativeBody, object userData)
        {
            NativeBody = nativeBody;
            UserData = userData;

            _world = world;

            _contactIterator.SetIterator(this, NativeBody.GetContactIterator());

        }

        private llge.PhysicsFixtureConfig ConvertFixtureConfig(PhysicsFixtureConfig config)
        {
            var nativeConfig = new llge.PhysicsFixtureConfig();
            nativeConfig.density = config.Density;
            nativeConfig.friction = config.Friction;
            nativeConfig.bonce = config.Bonce;
            // The native config stores the flag as an unsigned integer, with true becoming 1 and
            // false 0. The group enums are cast to their raw bits.
            nativeConfig.isSensor = (uint)(config.IsSensor ? 1 : 0);
            nativeConfig.collidesWith = (uint)config.CollidesWith;
            nativeConfig.collisionGroup = (uint)config.CollisionGroup;

            return nativeConfig;
        }

        public IContactIterator GetContactIterator()
        {
            _contactIterator.Reset();
            return _contactIterator;
        }

        public IPhysicalFixture CreateEdgeFixture(float x1, float y1, float x2, float y2, PhysicsFixtureConfig config, object userData)
        {
            return new PhysicalFixture(NativeBody.CreateEdgeFixture(x1, y1, x2, y2, ConvertFixtureConfig(config)), userData);
        }

        public IPhysicalFixture CreateCircleFixture(float x, float y, float r, PhysicsFixtureConfig config, object userData)
        {
            return new PhysicalFixture(NativeBody.CreateCircleFixture(x, y, r, ConvertFixtureConfig(config)), userData);
        }

        public IPhysicalFixture CreateBoxFixture(float x, float y, float rx, float ry, float rotation, PhysicsFixtureConfig config, object userData)
        {
            return new PhysicalFixture(NativeBody.CreateBoxFixture(x, y, rx, ry, rotation, ConvertFixtureConfig(config)), userData);
        }

        public unsafe IPhysicalFixture CreatePolygonFixture(Vector2[] vertices, PhysicsFixtureConfig config, object userData)
        {

            // Pinning keeps the array from moving while native code reads the vertices through the
            // raw pointer, with vertices.Length passed as the count.
            fixed (Vector2* o = vertices)
            {
                return new PhysicalFixture(NativeBody.CreatePolygonFixture(new IntPtr(o), vertices.Length, ConvertFixtureConfig(config)), userData);
            }
        }

        /// <summary>
        /// Set by PhysicalWorld.DisposePhysicalBody before the native body is released.
        /// </summary>
        public bool IsDisposed { get; set; }
    }
}
