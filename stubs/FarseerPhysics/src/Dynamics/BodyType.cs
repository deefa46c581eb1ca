// Stands in for FarseerPhysics: FarseerPhysics.Dynamics.BodyType.

namespace FarseerPhysics.Dynamics
{
    public enum BodyType
    {
        Static,
        Kinematic,
        Dynamic,
    }
}
