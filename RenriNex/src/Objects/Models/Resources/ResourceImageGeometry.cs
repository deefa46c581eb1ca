using RenriNex.Mathematics;
using RenriNex.Core;

namespace RenriNex.Objects.Models.Resources
{
	/// <summary>
	/// Raw mesh: vertex positions and triangle indices into Vertices.
	/// </summary>
	[GenerateBooster]
	public class ResourceImageGeometry
	{
		public Vector[] Vertices;

		public ushort[] Indices;
	}
}
