/*
 * Plugs DirectionSelector into the static serialization engine: Instanciate supplies an empty
 * object, SerializeHeader declares its four properties, Clone copies one into a fresh instance
 * through CloneMembers, and Serialize and Deserialize stream the same four values in one fixed
 * order.
 */
using RenriNex;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster 
{ 
	public class ExtensionSerializerRenriNexMathematicsDirectionSelector : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate() 
		{
			return new DirectionSelector();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Declared in the order Serialize writes them: two Vector values, then two floats.
			e.AddProperty("Center", "RenriNex.Mathematics.Vector", typeof(Vector), null);
			e.AddProperty("Direction", "RenriNex.Mathematics.Vector", typeof(Vector), null);
			e.AddProperty("Angle", "System.Single", typeof(float), null);
			e.AddProperty("ProjectionDistance", "System.Single", typeof(float), null);
		}
		
		public object Clone(object value, CloneArgs e) 
		{
			// A null source clones to null rather than to an empty DirectionSelector.
			if(value == null)
				return null;
				
			var target = new DirectionSelector();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var _source = source as DirectionSelector;
			var _target = target as DirectionSelector;
				
			if(_source == null)
				return;
				
			if(_target == null)
				return;
				
			// The four members are copied by direct assignment; none goes through CloneRef.
			e.RegisterClone(source, _target);
			_target.Center = _source.Center;
			_target.Direction = _source.Direction;
			_target.Angle = _source.Angle;
			_target.ProjectionDistance = _source.ProjectionDistance;
		}
		
		public void Serialize(object value, SerializeWriter e) 
		{
			var _value = (DirectionSelector)value;
			e.Write<Vector>(_value.Center);
			e.Write<Vector>(_value.Direction);
			e.Write(_value.Angle);
			e.Write(_value.ProjectionDistance);
		}

		/// <summary>
		/// Reads back in the write order, Center, Direction, Angle, ProjectionDistance, so
		/// reordering either method means changing the other.
		/// </summary>
		public void Deserialize(object value, SerializeReader e) 
		{
			var _value = (DirectionSelector)value;
			_value.Center = e.Read<Vector>();
			_value.Direction = e.Read<Vector>();
			_value.Angle = e.Read<float>();
			_value.ProjectionDistance = e.Read<float>();
		}
	}
}
