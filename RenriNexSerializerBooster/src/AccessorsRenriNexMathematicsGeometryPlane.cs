/*
 * Registers no named accessors, because the constructor body is empty.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexMathematicsGeometryPlane : ReflectionAccessors
	{
		public AccessorsRenriNexMathematicsGeometryPlane()
		{
		}
	}
}
