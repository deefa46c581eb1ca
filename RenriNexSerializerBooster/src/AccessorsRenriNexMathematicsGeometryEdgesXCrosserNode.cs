/*
 * Registers named getter and setter delegates for each member of an EdgesXCrosserNode: its Level,
 * the From, Mid and To floats, its Edges list, and its Left and Right nodes.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexMathematicsGeometryEdgesXCrosserNode : ReflectionAccessors
	{
		public AccessorsRenriNexMathematicsGeometryEdgesXCrosserNode()
		{
			// Level unboxes strictly to Int32, so a boxed long passed as v throws
			// InvalidCastException instead of converting.
			AddAccessor("Level", o => (o as EdgesXCrosserNode).Level,(o, v) => (o as EdgesXCrosserNode).Level = (Int32)v);
			AddAccessor("From", o => (o as EdgesXCrosserNode).From,(o, v) => (o as EdgesXCrosserNode).From = (Single)v);
			AddAccessor("Mid", o => (o as EdgesXCrosserNode).Mid,(o, v) => (o as EdgesXCrosserNode).Mid = (Single)v);
			AddAccessor("To", o => (o as EdgesXCrosserNode).To,(o, v) => (o as EdgesXCrosserNode).To = (Single)v);
			AddAccessor("Edges", o => (o as EdgesXCrosserNode).Edges,(o, v) => (o as EdgesXCrosserNode).Edges = (System.Collections.Generic.List<RenriNex.Mathematics.Geometry.Edge>)v);
			// EdgesXCrosserNode works with as, so it is a reference type, and these setters link
			// existing nodes rather than copy them.
			AddAccessor("Left", o => (o as EdgesXCrosserNode).Left,(o, v) => (o as EdgesXCrosserNode).Left = (RenriNex.Mathematics.Geometry.EdgesXCrosserNode)v);
			AddAccessor("Right", o => (o as EdgesXCrosserNode).Right,(o, v) => (o as EdgesXCrosserNode).Right = (RenriNex.Mathematics.Geometry.EdgesXCrosserNode)v);
		}
	}
}
