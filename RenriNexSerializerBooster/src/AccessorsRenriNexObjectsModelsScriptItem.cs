/*
 * Registers named getter and setter pairs for ScriptText and Name of ScriptItem. Each getter casts
 * the instance with as and returns the member as object, and each setter casts the value to string
 * and assigns it.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.SerializerBooster {
	public class AccessorsRenriNexObjectsModelsScriptItem : ReflectionAccessors {
		
		public AccessorsRenriNexObjectsModelsScriptItem() {
			
			AddAccessor("ScriptText", GetScriptText, SetScriptText);
			
			AddAccessor("Name", GetName, SetName);
		}
		
		private object GetScriptText(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.ScriptItem).ScriptText;
		}
		
		/// <summary>
		/// A null value passes the string cast and reaches the ScriptText setter unchanged.
		/// </summary>
		private void SetScriptText(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.ScriptItem).ScriptText = (string)value;
		
		}
		
		private object GetName(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.ScriptItem).Name;
		}
		
		private void SetName(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.ScriptItem).Name = (string)value;
		
		}
	}
}
