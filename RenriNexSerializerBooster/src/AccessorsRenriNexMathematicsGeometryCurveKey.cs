/*
 * Registers named getter and setter delegates for a CurveKey's Position and Value. Both are
 * floats, read and written through an untyped object.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexMathematicsGeometryCurveKey : ReflectionAccessors
	{
		public AccessorsRenriNexMathematicsGeometryCurveKey()
		{
			AddAccessor("Position", o => (o as CurveKey).Position,(o, v) => (o as CurveKey).Position = (Single)v);
			AddAccessor("Value", o => (o as CurveKey).Value,(o, v) => (o as CurveKey).Value = (Single)v);
		}
	}
}
