/*
 * Serializes and clones PhysicsPolygon, whose only member is its Points array. Clone builds a
 * fresh instance and fills it through CloneMembers, while Serialize and Deserialize pass the array
 * through the value-array calls of the writer and reader.
 */
namespace RenriNex.SerializerBooster {
	using System;
	using RenriNex.Mathematics;
	using RenriNex.Objects.Models.Abstracts;
	using RenriNex.Objects.Models.Components;
	using RenriNex.Objects.Models.Components.Physics;
	using RenriNex.Objects.Models.Entities;
	using RenriNex.Objects.Models.Events;
	using RenriNex.Engine.StaticSerialization;
	
	public class ExtensionSerializerRenriNexObjectsModelsComponentsPhysicsPhysicsPolygon : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
		
		public object Instanciate() { 
			return new PhysicsPolygon();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e) {
			e.AddProperty("Points", "RenriNex.Mathematics.Vector[]", typeof(Vector[]), null);
		}
		
		public object Clone(Object value, CloneArgs e) {
			if (value == null) return null;
			var target = new PhysicsPolygon();
			this.CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(Object source, Object target, CloneArgs e) {
			var _Source = source as PhysicsPolygon;
			var _Target = target as PhysicsPolygon;
			if (_Source == null) return;
			if (_Target == null) return;
			e.RegisterClone(source, _Target);
			// Points goes through CloneValuesArray instead of a plain assignment; it is the
			// value-array counterpart of the CloneRefArray used for the container's Shapes.
			_Target.Points = e.CloneValuesArray<Vector>(_Source.Points);
		}
		
		public void Serialize(Object value, SerializeWriter e) {
			var __target = (PhysicsPolygon)value;
			e.WriteValuesArray<Vector>(__target.Points);
		}
		
		public void Deserialize(Object value, SerializeReader e) {
			var __target = (PhysicsPolygon)value;
			// ReadValuesArray1 is the reader counterpart of WriteValuesArray, and the two must
			// stay matched.
			__target.Points = e.ReadValuesArray1<Vector>();
		}
	}
}
