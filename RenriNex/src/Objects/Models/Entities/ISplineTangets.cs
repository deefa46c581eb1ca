/*
 * Returns the spline tangent at a point index.
 */
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Entities {
    public interface ISplineTangets {
        Vector GetTangent(int i);
    }
}
