/*
 * Lets callers holding an untyped object read and write a ScriptNodeCalculation's ScriptMethod and
 * its three string identifiers by name. The constructor registers the four get/set pairs. Every
 * accessor converts the instance with 'as', so an object of another type becomes null and the
 * property access throws NullReferenceException.
 */
namespace RenriNex.SerializerBooster
{

	public class AccessorsRenriNexScriptNativeExecutorScriptNodeCalculation : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{

		public AccessorsRenriNexScriptNativeExecutorScriptNodeCalculation() {
			AddAccessor("ScriptMethod", GetScriptMethod, SetScriptMethod);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("NodeId", GetNodeId, SetNodeId);
			AddAccessor("NodeName", GetNodeName, SetNodeName);
		}
		private object GetScriptMethod(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeCalculation).ScriptMethod;
		}
		/// <summary>
		/// Accepts null or a ScriptMethod, including a derived type. Any other object throws
		/// InvalidCastException before the assignment, leaving the property unchanged.
		/// </summary>
		private void SetScriptMethod(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeCalculation).ScriptMethod = (RenriNex.Script.NativeExecutor.ScriptMethod)value;
		}
		private object GetId(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeCalculation).Id;
		}
		private void SetId(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeCalculation).Id = (string)value;
		}
		private object GetNodeId(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeCalculation).NodeId;
		}
		private void SetNodeId(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeCalculation).NodeId = (string)value;
		}
		private object GetNodeName(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeCalculation).NodeName;
		}
		private void SetNodeName(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeCalculation).NodeName = (string)value;
		}
	}

}
