/*
 * An edge collision fixture made of four points. The segment Points[1]–Points[2] is the edge, and
 * Points[0] and Points[3] are optional neighbours that shape its ends. ToPoly extrudes the edge
 * into a four-corner polygon of the given width, written into a caller-supplied array with room
 * for four points.
 */
using System;
using System.IO;
using RenriNex.Core;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Scenes
{
    [GenerateBooster]
    public class StaticFixtureEdge2D
	{
		public Vector[] Points = new Vector[4];

	    /// <summary>
	    /// Has0 is false when point 0 equals point 1 in x and y, meaning there is no preceding
	    /// neighbour. Has3 works the same way for the end.
	    /// </summary>
	    public bool Has0 { get { return !Vector.EqualXY(Points[0], Points[1]); } }
	    public bool Has3 { get { return !Vector.EqualXY(Points[2], Points[3]); } }

		public void Load(BinaryReader reader)
		{
			for (var i = 0; i < 4; i++)
			{
				var x = reader.ReadSingle();
				var y = reader.ReadSingle();
				var z = reader.ReadSingle();
				Points[i] = new Vector(x, y, z);
			}
		}

		public void Save(BinaryWriter writer)
		{
			for (var i = 0; i < 4; i++)
			{
				writer.Write(Points[i].x);
				writer.Write(Points[i].y);
				writer.Write(Points[i].z);
			}
		}


	    public void ToPoly(Vector[] edgePoly, float width)
	    {
	        edgePoly[0] = Points[1];
	        edgePoly[1] = Points[2];
            // Each end's offset direction starts as the edge's normal. Where a neighbour exists,
            // that segment's normal is added, which tilts the end so it follows the joint.
            // Normalize then makes the offset length exactly width.
            var edgeNormal = (Points[2] - Points[1]).RotateZ90CCW();
            Vector clipNormal = edgeNormal;
            if (Has0)
                edgeNormal += (Points[1] - Points[0]).RotateZ90CCW();
            if (Has3)
                clipNormal += (Points[3] - Points[2]).RotateZ90CCW();
            edgeNormal = edgeNormal.Normalize();
            clipNormal = clipNormal.Normalize();
	        // The corners run along the edge from 1 to 2 and back along the offset side, so corner
	        // 2 sits beside Points[2] and corner 3 beside Points[1].
	        edgePoly[2] = edgePoly[1] + clipNormal * width;
	        edgePoly[3] = edgePoly[0] + edgeNormal * width;
	    }
	}
}
