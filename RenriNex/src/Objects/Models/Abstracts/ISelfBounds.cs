/*
 * Returns an object's own Bounds.
 */
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Objects.Models.Abstracts {
    public interface ISelfBounds {
        Bounds GetSelfBounds();
    }
}
