/*
 * Holds one outline as an array of points.
 */
using RenriNex.Core;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Resources.Mesh
{
    [GenerateBooster]
    public class ResourceMeshContour {
        public Vector[] Contours;
    }
}
