using System;

namespace RenriNex.NativePhysics {
    /// <summary>
    /// Material and filtering values a fixture is created with; CollisionGroup is the fixture's
    /// own bit and CollidesWith the bits it reacts to, as on IPhysicalFixture.
    /// </summary>
    public struct PhysicsFixtureConfig {
        public float Density;
        public float Friction;
        public float Bonce;

        public Boolean IsSensor;

        public PhysicalGroup CollidesWith;
        public PhysicalGroup CollisionGroup;
    }
}
