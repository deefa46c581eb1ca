/*
 * Registers named getter and setter delegates for the A and B endpoints of an Edge, each typed as
 * a Vector.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexMathematicsGeometryEdge : ReflectionAccessors
	{
		public AccessorsRenriNexMathematicsGeometryEdge()
		{
			AddAccessor("A", o => (o as Edge).A,(o, v) => (o as Edge).A = (RenriNex.Mathematics.Vector)v);
			AddAccessor("B", o => (o as Edge).B,(o, v) => (o as Edge).B = (RenriNex.Mathematics.Vector)v);
		}
	}
}
