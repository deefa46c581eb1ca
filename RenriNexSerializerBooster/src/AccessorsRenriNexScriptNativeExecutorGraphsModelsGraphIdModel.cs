/*
 * Exposes the single Id property of GraphIdModel as a named getter and setter pair over untyped
 * objects; the setter's string cast lets null through and throws InvalidCastException for a
 * non-string value.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphIdModel : ReflectionAccessors
	{
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphIdModel()
		{
			AddAccessor("Id", GetId, SetId);
		}
		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel).Id;
		}
		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel).Id = (string)value;
		}
	}
}
