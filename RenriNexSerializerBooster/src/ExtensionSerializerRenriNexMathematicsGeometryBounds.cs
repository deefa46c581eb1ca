/*
 * Gives the engine instancing, header, cloning and stream handlers for Bounds, carried as two
 * Vector members, Min then Max.
 */
using RenriNex;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.SerializerBooster 
{ 
	public class ExtensionSerializerRenriNexMathematicsGeometryBounds : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate() 
		{
			return new Bounds();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Min", "RenriNex.Mathematics.Vector", typeof(Vector), null);
			e.AddProperty("Max", "RenriNex.Mathematics.Vector", typeof(Vector), null);
		}
		
		public object Clone(object value, CloneArgs e) 
		{
			// Null in, null out; otherwise a new Bounds is filled by CloneMembers.
			if(value == null)
				return null;
				
			var target = new Bounds();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var _source = source as Bounds;
			var _target = target as Bounds;
				
			// Does nothing when either argument is not a Bounds, so a wrongly typed call leaves
			// the target untouched.
			if(_source == null)
				return;
				
			if(_target == null)
				return;
				
			e.RegisterClone(source, _target);
			_target.Min = _source.Min;
			_target.Max = _source.Max;
		}
		
		public void Serialize(object value, SerializeWriter e) 
		{
			var _value = (Bounds)value;
			e.Write<Vector>(_value.Min);
			e.Write<Vector>(_value.Max);
		}

		/// <summary>
		/// Min must be read before Max because Serialize writes them in that order.
		/// </summary>
		public void Deserialize(object value, SerializeReader e) 
		{
			var _value = (Bounds)value;
			_value.Min = e.Read<Vector>();
			_value.Max = e.Read<Vector>();
		}
	}
}
