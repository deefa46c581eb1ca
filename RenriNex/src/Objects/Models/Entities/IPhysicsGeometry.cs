/*
 * Adds fixtures with a given density to a BranoniaBody, given a BranoniaFixture list.
 */
using System.Collections.Generic;

using RenriNex.Physics.Portable;

namespace RenriNex.Objects.Models.Entities {
    public interface IPhysicsGeometry {
        void AddFixtures(BranoniaBody body, float density, List<BranoniaFixture> fixtures);
    }
}
