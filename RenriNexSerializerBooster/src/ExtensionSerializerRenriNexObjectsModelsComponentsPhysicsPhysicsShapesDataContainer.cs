/*
 * Serializes and clones PhysicsShapesDataContainer, which holds a Relative flag, a Position vector
 * and a Shapes array of PhysicsShapeData. Relative and Position are copied by assignment. Shapes
 * goes through the ref-array calls of CloneArgs, SerializeWriter and SerializeReader, so its
 * PhysicsShapeData elements are treated as references rather than as values like the Vector points
 * of PhysicsPolygon.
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
	
	public class ExtensionSerializerRenriNexObjectsModelsComponentsPhysicsPhysicsShapesDataContainer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
		
		public object Instanciate() { 
			return new PhysicsShapesDataContainer();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e) {
			e.AddProperty("Relative", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("Position", "RenriNex.Mathematics.Vector", typeof(Vector), null);
			e.AddProperty("Shapes", "RenriNex.Objects.Models.Components.Physics.PhysicsShapeData[]", typeof(PhysicsShapeData[]), null);
		}
		
		public object Clone(Object value, CloneArgs e) {
			// A null value yields null without creating an instance.
			if (value == null) return null;
			var target = new PhysicsShapesDataContainer();
			this.CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(Object source, Object target, CloneArgs e) {
			var _Source = source as PhysicsShapesDataContainer;
			var _Target = target as PhysicsShapesDataContainer;
			if (_Source == null) return;
			if (_Target == null) return;
			// The source-to-target pair is recorded before any member is copied, so it is already
			// in place while CloneRefArray walks the Shapes.
			e.RegisterClone(source, _Target);
			_Target.Relative = _Source.Relative;
			_Target.Position = _Source.Position;
			_Target.Shapes = e.CloneRefArray<PhysicsShapeData>(_Source.Shapes);
		}
		
		public void Serialize(Object value, SerializeWriter e) {
			var __target = (PhysicsShapesDataContainer)value;
			e.Write(__target.Relative);
			e.Write<Vector>(__target.Position);
			// The write order Relative, Position, Shapes must match the read order in Deserialize
			// exactly.
			e.WriteRefArray<PhysicsShapeData>(__target.Shapes);
		}
		
		public void Deserialize(Object value, SerializeReader e) {
			var __target = (PhysicsShapesDataContainer)value;
			__target.Relative = e.Read<Boolean>();
			__target.Position = e.Read<Vector>();
			__target.Shapes = e.ReadRefArray1<PhysicsShapeData>();
		}
	}
}
