/*
 * Registers named getter and setter delegates for the Min and Max of a Bounds, so callers can read
 * or write either one by its string name.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexMathematicsGeometryBounds : ReflectionAccessors
	{
		public AccessorsRenriNexMathematicsGeometryBounds()
		{
			AddAccessor("Min", o => (o as Bounds).Min,(o, v) => (o as Bounds).Min = (RenriNex.Mathematics.Vector)v);
			AddAccessor("Max", o => (o as Bounds).Max,(o, v) => (o as Bounds).Max = (RenriNex.Mathematics.Vector)v);
		}
	}
}
