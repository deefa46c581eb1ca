/*
 * A terrain stripe as a list of points; the list starts null.
 */
using RenriNex.Mathematics.Geometry;
using RenriNex.Mathematics;
using System.Collections.Generic;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public class TerrainStripe
    {
        public List<Vector> Points;
    }

}
