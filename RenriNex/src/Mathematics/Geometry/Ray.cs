/*
 * Ray is a Line made from a point and direction, with nothing added.
 */
namespace RenriNex.Mathematics.Geometry
{
	public class Ray : Line
	{
		public Ray(Vector point, Vector direction) : base(point, direction)
		{
		}
	}
}
