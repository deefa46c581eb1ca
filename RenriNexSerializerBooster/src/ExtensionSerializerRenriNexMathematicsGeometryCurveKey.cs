/*
 * Registers CurveKey with the serializer as two floats, Position then Value, with matching
 * instancing, cloning and stream handlers.
 */
using RenriNex;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.SerializerBooster 
{ 
	public class ExtensionSerializerRenriNexMathematicsGeometryCurveKey : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate() 
		{
			return new CurveKey();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Position", "System.Single", typeof(float), null);
			e.AddProperty("Value", "System.Single", typeof(float), null);
		}
		
		public object Clone(object value, CloneArgs e) 
		{
			if(value == null)
				return null;
				
			var target = new CurveKey();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var _source = source as CurveKey;
			var _target = target as CurveKey;
				
			if(_source == null)
				return;
				
			if(_target == null)
				return;
				
			// Both members are floats copied by assignment, so nothing here needs CloneRef.
			e.RegisterClone(source, _target);
			_target.Position = _source.Position;
			_target.Value = _source.Value;
		}
		
		public void Serialize(object value, SerializeWriter e) 
		{
			// Casts without a check: a value that is not a CurveKey throws InvalidCastException,
			// and null throws on the first member access.
			var _value = (CurveKey)value;
			e.Write(_value.Position);
			e.Write(_value.Value);
		}

		public void Deserialize(object value, SerializeReader e) 
		{
			var _value = (CurveKey)value;
			// Position first, matching the write order.
			_value.Position = e.Read<float>();
			_value.Value = e.Read<float>();
		}
	}
}
