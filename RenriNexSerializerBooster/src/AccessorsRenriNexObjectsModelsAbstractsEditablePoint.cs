/*
 * Registers Position and Attributes of EditablePoint as named getter and setter pairs that take
 * both the instance and the value as plain object.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.SerializerBooster {
	public class AccessorsRenriNexObjectsModelsAbstractsEditablePoint : ReflectionAccessors {
		
		public AccessorsRenriNexObjectsModelsAbstractsEditablePoint() {
			
			AddAccessor("Position", GetPosition, SetPosition);
			
			AddAccessor("Attributes", GetAttributes, SetAttributes);
		}
		
		private object GetPosition(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Abstracts.EditablePoint).Position;
		}
		
		/// <summary>
		/// The value is cast to Vector, so it must already hold a Vector; no conversion from any
		/// other type happens here.
		/// </summary>
		private void SetPosition(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Abstracts.EditablePoint).Position = (Vector)value;
		
		}
		
		private object GetAttributes(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Abstracts.EditablePoint).Attributes;
		}
		
		/// <summary>
		/// Attributes is assigned without a cast, so any object, including null, is passed straight
		/// through.
		/// </summary>
		private void SetAttributes(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Abstracts.EditablePoint).Attributes = value;
		
		}
	}
}
