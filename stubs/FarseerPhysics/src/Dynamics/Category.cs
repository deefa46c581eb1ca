// Stands in for FarseerPhysics: FarseerPhysics.Dynamics.Category, the collision bits of a fixture.

using System;

namespace FarseerPhysics.Dynamics
{
    [Flags]
    public enum Category
    {
        None = 0,
        All = int.MaxValue,
    }
}
