/*
 * Registers name-keyed getters and setters for the five ScriptNodeConstant properties: an untyped
 * Value, a ScriptMethod and the Id, NodeId and NodeName strings. Each private method converts the
 * instance with 'as' before reading or assigning.
 */
namespace RenriNex.SerializerBooster
{

	public class AccessorsRenriNexScriptNativeExecutorScriptNodeConstant : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{

		public AccessorsRenriNexScriptNativeExecutorScriptNodeConstant() {
			AddAccessor("Value", GetValue, SetValue);
			AddAccessor("ScriptMethod", GetScriptMethod, SetScriptMethod);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("NodeId", GetNodeId, SetNodeId);
			AddAccessor("NodeName", GetNodeName, SetNodeName);
		}
		/// <summary>
		/// Value is returned as object with no unboxing or conversion, so the caller gets whatever
		/// runtime type was stored.
		/// </summary>
		private object GetValue(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeConstant).Value;
		}
		/// <summary>
		/// Value takes object, so the argument is stored with no cast. A boxed 3, a string or null
		/// are all accepted by this setter.
		/// </summary>
		private void SetValue(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeConstant).Value = value;
		}
		private object GetScriptMethod(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeConstant).ScriptMethod;
		}
		/// <summary>
		/// The cast passes null or a ScriptMethod and throws InvalidCastException for anything
		/// else. The instance is left untouched on failure.
		/// </summary>
		private void SetScriptMethod(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeConstant).ScriptMethod = (RenriNex.Script.NativeExecutor.ScriptMethod)value;
		}
		private object GetId(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeConstant).Id;
		}
		private void SetId(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeConstant).Id = (string)value;
		}
		private object GetNodeId(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeConstant).NodeId;
		}
		private void SetNodeId(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeConstant).NodeId = (string)value;
		}
		private object GetNodeName(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeConstant).NodeName;
		}
		private void SetNodeName(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeConstant).NodeName = (string)value;
		}
	}

}
