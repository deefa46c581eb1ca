/*
 * Registers named getter and setter pairs for four Variable members. The two string members cast
 * the incoming value to String, while the two untyped members store it with no cast at all.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models;

namespace RenriNex.SerializerBooster {
	
	public class AccessorsRenriNexObjectsModelsVariable : ReflectionAccessors {
		
		public AccessorsRenriNexObjectsModelsVariable() {
			
			AddAccessor("Name", GetName, SetName);
			
			AddAccessor("Value", GetValue, SetValue);
			
			AddAccessor("NameProperty", GetNameProperty, SetNameProperty);
			
			AddAccessor("ValueProperty", GetValueProperty, SetValueProperty);
		}
		
		private object GetName(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Variable).Name;
		}
		
		private void SetName(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Variable).Name = (String)value;
		
		}
		
		private object GetValue(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Variable).Value;
		}
		
		/// <summary>
		/// No type check happens here, so whatever object or null is given reaches the Value
		/// member.
		/// </summary>
		private void SetValue(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Variable).Value = value;
		
		}
		
		private object GetNameProperty(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Variable).NameProperty;
		}
		
		/// <summary>
		/// The String cast accepts null, and a non-string value throws InvalidCastException.
		/// </summary>
		private void SetNameProperty(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Variable).NameProperty = (String)value;
		
		}
		
		private object GetValueProperty(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Variable).ValueProperty;
		}
		
		/// <summary>
		/// ValueProperty is likewise assigned the raw object, which is passed on as received
		/// without any conversion.
		/// </summary>
		private void SetValueProperty(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Variable).ValueProperty = value;
		
		}
	}
}
