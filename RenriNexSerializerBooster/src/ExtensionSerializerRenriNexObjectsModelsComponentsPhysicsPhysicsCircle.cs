/*
 * Registers PhysicsCircle with the static serialization engine. Instanciate creates an empty
 * instance and SerializeHeader describes its two members. Clone and CloneMembers copy those
 * members, and Serialize and Deserialize write and read Center then R in the same fixed order.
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
	
	public class ExtensionSerializerRenriNexObjectsModelsComponentsPhysicsPhysicsCircle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
		
		public object Instanciate() { 
			return new PhysicsCircle();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e) {
			e.AddProperty("Center", "RenriNex.Mathematics.Vector", typeof(Vector), null);
			e.AddProperty("R", "System.Single", typeof(Single), null);
		}
		
		public object Clone(Object value, CloneArgs e) {
			if (value == null) return null;
			var target = new PhysicsCircle();
			this.CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(Object source, Object target, CloneArgs e) {
			var _Source = source as PhysicsCircle;
			var _Target = target as PhysicsCircle;
			// A source or target that is not a PhysicsCircle turns the call into a no-op, and this
			// happens before any clone is registered.
			if (_Source == null) return;
			if (_Target == null) return;
			e.RegisterClone(source, _Target);
			_Target.Center = _Source.Center;
			_Target.R = _Source.R;
		}
		
		public void Serialize(Object value, SerializeWriter e) {
			var __target = (PhysicsCircle)value;
			e.Write<Vector>(__target.Center);
			// Must mirror Deserialize: values are written by position, so reordering one side
			// alone misreads every later field.
			e.Write(__target.R);
		}
		
		public void Deserialize(Object value, SerializeReader e) {
			var __target = (PhysicsCircle)value;
			__target.Center = e.Read<Vector>();
			__target.R = e.Read<Single>();
		}
	}
}
