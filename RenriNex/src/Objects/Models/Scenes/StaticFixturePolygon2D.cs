/*
 * A polygon collision fixture stored as a count followed by x, y, z floats for each point. Save
 * writes null Points as a count of 0, so Load gives back an empty array.
 */
using System.IO;
using RenriNex.Core;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Scenes
{
    [GenerateBooster]
    public class StaticFixturePolygon2D
	{
		public Vector[] Points;

		public void Load(BinaryReader reader)
		{
			var length = reader.ReadInt32();
			Points = new Vector[length];
			for (var i = 0; i < Points.Length; i++)
			{
				var x = reader.ReadSingle();
				var y = reader.ReadSingle();
				var z = reader.ReadSingle();
				Points[i] = new Vector(x, y, z);
			}
		}

		public void Save(BinaryWriter writer)
		{
			if (Points == null)
			{
				writer.Write(0);
				return;
			}
			writer.Write(Points.Length);
			for (var i = 0; i < Points.Length; i++)
			{
				writer.Write(Points[i].x);
				writer.Write(Points[i].y);
				writer.Write(Points[i].z);
			}
		}

	}
}
