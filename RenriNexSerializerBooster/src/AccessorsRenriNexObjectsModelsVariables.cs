/*
 * Registers the Items list of Variables as a named getter and setter pair.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models;

namespace RenriNex.SerializerBooster {
	public class AccessorsRenriNexObjectsModelsVariables : ReflectionAccessors {
		
		public AccessorsRenriNexObjectsModelsVariables() {
			
			AddAccessor("Items", GetItems, SetItems);
		}
		
		private object GetItems(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Variables).Items;
		}
		
		/// <summary>
		/// The cast requires a List&lt;Variable&gt; at run time; a list of another element type
		/// throws InvalidCastException.
		/// </summary>
		private void SetItems(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Variables).Items = (System.Collections.Generic.List<Variable>)value;
		
		}
	}
}
