/*
 * Exposes the Id string of a GraphIdModel by the key "Id", through one getter and setter pair
 * registered with the ReflectionAccessors base.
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

		#region Members
		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel).Id;
		}

		/// <summary>
		/// A null value is stored as is, and any value that is not a string throws
		/// InvalidCastException.
		/// </summary>
		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel).Id = (string)value;
		}

		#endregion
	}
}
