/*
 * Exposes three ComponentsGroup members to the ReflectionAccessors base by registering a getter
 * and a setter delegate for each under that member's name. The getters cast the untyped instance
 * with as, so an argument that is not a ComponentsGroup yields null and the member access then
 * throws NullReferenceException. The setters cast the untyped value to the member's declared type
 * before assigning it.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Core;

namespace RenriNex.SerializerBooster {
	
	public class AccessorsRenriNexObjectsModelsAbstractsComponentsGroup : ReflectionAccessors {
		
		public AccessorsRenriNexObjectsModelsAbstractsComponentsGroup() {
			
			AddAccessor("ComponentsItems", GetComponentsItems, SetComponentsItems);
			
			AddAccessor("Name", GetName, SetName);
			
			AddAccessor("Expanded", GetExpanded, SetExpanded);
		}
		
		private object GetComponentsItems(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Abstracts.ComponentsGroup).ComponentsItems;
		}
		
		private void SetComponentsItems(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Abstracts.ComponentsGroup).ComponentsItems = (System.Collections.Generic.List<INamed>)value;
		
		}
		
		private object GetName(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Abstracts.ComponentsGroup).Name;
		}
		
		private void SetName(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Abstracts.ComponentsGroup).Name = (String)value;
		
		}
		
		private object GetExpanded(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Abstracts.ComponentsGroup).Expanded;
		}
		
		/// <summary>
		/// Unboxing to Boolean means a null value, or a value boxed from another type such as an
		/// int 1, throws rather than being converted.
		/// </summary>
		private void SetExpanded(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Abstracts.ComponentsGroup).Expanded = (Boolean)value;
		
		}
	}
}
