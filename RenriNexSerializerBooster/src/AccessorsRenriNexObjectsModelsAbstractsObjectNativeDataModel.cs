/*
 * Accessor set for ObjectNativeDataModel; the constructor registers no getter or setter pairs of
 * its own.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster {
	public class AccessorsRenriNexObjectsModelsAbstractsObjectNativeDataModel : ReflectionAccessors {
		
		public AccessorsRenriNexObjectsModelsAbstractsObjectNativeDataModel() {
		}
	}
}
