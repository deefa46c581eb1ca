/*
 * Accessor set for BehaviorOptions; its constructor registers no getter or setter pairs of its
 * own.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster {
	public class AccessorsRenriNexObjectsModelsAbstractsBehaviorOptions : ReflectionAccessors {
		
		public AccessorsRenriNexObjectsModelsAbstractsBehaviorOptions() {
		}
	}
}
