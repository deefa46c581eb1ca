/*
 * Serializes and clones BoundsBorders, which holds eight Bounds members: left, right, top, bottom
 * and four corner combinations. Unlike the Bounds handler, every member here goes through the
 * engine's reference calls, CloneRef when cloning and WriteRef and ReadRef when streaming, instead
 * of being copied or written as a plain value. The eight members appear in the same order in the
 * header, the clone, the writer and the reader.
 */
using RenriNex;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.SerializerBooster 
{ 
	public class ExtensionSerializerRenriNexMathematicsGeometryBoundsBorders : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate() 
		{
			return new BoundsBorders();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Left", "RenriNex.Mathematics.Geometry.Bounds", typeof(Bounds), null);
			e.AddProperty("Right", "RenriNex.Mathematics.Geometry.Bounds", typeof(Bounds), null);
			e.AddProperty("Top", "RenriNex.Mathematics.Geometry.Bounds", typeof(Bounds), null);
			e.AddProperty("Bottom", "RenriNex.Mathematics.Geometry.Bounds", typeof(Bounds), null);
			e.AddProperty("LeftTop", "RenriNex.Mathematics.Geometry.Bounds", typeof(Bounds), null);
			e.AddProperty("RightBottom", "RenriNex.Mathematics.Geometry.Bounds", typeof(Bounds), null);
			e.AddProperty("LeftBottom", "RenriNex.Mathematics.Geometry.Bounds", typeof(Bounds), null);
			e.AddProperty("RightTop", "RenriNex.Mathematics.Geometry.Bounds", typeof(Bounds), null);
		}
		
		public object Clone(object value, CloneArgs e) 
		{
			// Null returns null without allocating a BoundsBorders.
			if(value == null)
				return null;
				
			var target = new BoundsBorders();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var _source = source as BoundsBorders;
			var _target = target as BoundsBorders;
				
			if(_source == null)
				return;
				
			if(_target == null)
				return;
				
			// The pair is registered before the eight CloneRef calls, so it already exists while
			// they run.
			e.RegisterClone(source, _target);
			_target.Left = e.CloneRef<Bounds>(_source.Left);
			_target.Right = e.CloneRef<Bounds>(_source.Right);
			_target.Top = e.CloneRef<Bounds>(_source.Top);
			_target.Bottom = e.CloneRef<Bounds>(_source.Bottom);
			_target.LeftTop = e.CloneRef<Bounds>(_source.LeftTop);
			_target.RightBottom = e.CloneRef<Bounds>(_source.RightBottom);
			_target.LeftBottom = e.CloneRef<Bounds>(_source.LeftBottom);
			_target.RightTop = e.CloneRef<Bounds>(_source.RightTop);
		}
		
		public void Serialize(object value, SerializeWriter e) 
		{
			var _value = (BoundsBorders)value;
			// WriteRef rather than Write: each member is written as a reference, and Deserialize
			// has to use ReadRef in the same eight-slot order.
			e.WriteRef<Bounds>(_value.Left);
			e.WriteRef<Bounds>(_value.Right);
			e.WriteRef<Bounds>(_value.Top);
			e.WriteRef<Bounds>(_value.Bottom);
			e.WriteRef<Bounds>(_value.LeftTop);
			e.WriteRef<Bounds>(_value.RightBottom);
			e.WriteRef<Bounds>(_value.LeftBottom);
			e.WriteRef<Bounds>(_value.RightTop);
		}

		public void Deserialize(object value, SerializeReader e) 
		{
			var _value = (BoundsBorders)value;
			// Corners come after the four sides; LeftTop, RightBottom, LeftBottom, RightTop is the
			// stored order, not a clockwise one.
			_value.Left = e.ReadRef<Bounds>();
			_value.Right = e.ReadRef<Bounds>();
			_value.Top = e.ReadRef<Bounds>();
			_value.Bottom = e.ReadRef<Bounds>();
			_value.LeftTop = e.ReadRef<Bounds>();
			_value.RightBottom = e.ReadRef<Bounds>();
			_value.LeftBottom = e.ReadRef<Bounds>();
			_value.RightTop = e.ReadRef<Bounds>();
		}
	}
}
