/*
 * Registers getter and setter delegates for the Scene and ObjectName members of DragReceiver, each
 * under its member's name, so both can be read and written through plain object arguments.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.SerializerBooster {
	
	public class AccessorsRenriNexObjectsModelsAbstractsDragReceiver : ReflectionAccessors {
		
		public AccessorsRenriNexObjectsModelsAbstractsDragReceiver() {
			
			AddAccessor("Scene", GetScene, SetScene);
			
			AddAccessor("ObjectName", GetObjectName, SetObjectName);
		}
		
		private object GetScene(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Abstracts.DragReceiver).Scene;
		}
		
		/// <summary>
		/// A null value passes the reference cast and is assigned as it is; a value that is not a
		/// BasicScene throws InvalidCastException.
		/// </summary>
		private void SetScene(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Abstracts.DragReceiver).Scene = (BasicScene)value;
		
		}
		
		private object GetObjectName(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Abstracts.DragReceiver).ObjectName;
		}
		
		private void SetObjectName(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Abstracts.DragReceiver).ObjectName = (String)value;
		
		}
	}
}
