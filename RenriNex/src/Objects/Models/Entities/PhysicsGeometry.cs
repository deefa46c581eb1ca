/*
 * Abstract geometry whose subclasses must add their fixtures, at a given density, to a body.
 */
using RenriNex.Physics.Portable;
using System.Collections.Generic;

namespace RenriNex.Objects.Models.Entities
{
    public abstract class PhysicsGeometry : Geometry, IPhysicsGeometry
    {
        public abstract void AddFixtures(BranoniaBody body, float density, List<BranoniaFixture> fixtures);
    }
}
