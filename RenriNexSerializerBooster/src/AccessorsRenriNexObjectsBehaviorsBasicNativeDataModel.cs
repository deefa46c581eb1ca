/*
 * Adds no named accessors of its own, because the constructor body is empty.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Behaviors;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsBehaviorsBasicNativeDataModel : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsBehaviorsBasicNativeDataModel()
		{
		}
	}
}
