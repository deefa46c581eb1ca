/*
 * Accessor set for PrefabInternalOptions whose constructor adds no named accessors of its own.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster {
	public class AccessorsRenriNexObjectsModelsAbstractsPrefabInternalOptions : ReflectionAccessors {
		
		public AccessorsRenriNexObjectsModelsAbstractsPrefabInternalOptions() {
		}
	}
}
