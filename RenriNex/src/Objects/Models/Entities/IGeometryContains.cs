/*
 * Tests whether a Vector2 point lies within the geometry.
 */
using System;

using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities {
    public interface IGeometryContains {
        Boolean GeometryContains(Vector2 v);
    }
}
