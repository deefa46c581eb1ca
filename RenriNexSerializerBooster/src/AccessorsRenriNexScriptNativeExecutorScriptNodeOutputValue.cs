/*
 * Binds the six ScriptNodeOutputValue properties to named getter and setter delegates: an Owner of
 * type ScriptNodeCalculation, an int OutputIndex, a ScriptMethod and the three string identifiers.
 * The constructor registers the pairs, and each private method converts the untyped instance with
 * 'as' before reading or assigning.
 */
namespace RenriNex.SerializerBooster
{

	public class AccessorsRenriNexScriptNativeExecutorScriptNodeOutputValue : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{

		public AccessorsRenriNexScriptNativeExecutorScriptNodeOutputValue() {
			AddAccessor("Owner", GetOwner, SetOwner);
			AddAccessor("OutputIndex", GetOutputIndex, SetOutputIndex);
			AddAccessor("ScriptMethod", GetScriptMethod, SetScriptMethod);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("NodeId", GetNodeId, SetNodeId);
			AddAccessor("NodeName", GetNodeName, SetNodeName);
		}
		private object GetOwner(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeOutputValue).Owner;
		}
		/// <summary>
		/// Owner accepts null or any object whose runtime type is or derives from
		/// ScriptNodeCalculation. Other types throw InvalidCastException.
		/// </summary>
		private void SetOwner(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeOutputValue).Owner = (RenriNex.Script.NativeExecutor.ScriptNodeCalculation)value;
		}
		/// <summary>
		/// OutputIndex comes back as a boxed int. A caller must unbox it as int, since unboxing it
		/// as long throws InvalidCastException.
		/// </summary>
		private object GetOutputIndex(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeOutputValue).OutputIndex;
		}
		/// <summary>
		/// The value must be a boxed int. Passing 2 works, 2L or 2.0 throws InvalidCastException,
		/// and null throws NullReferenceException. No range check is made here, so a negative index
		/// is stored as given.
		/// </summary>
		private void SetOutputIndex(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeOutputValue).OutputIndex = (int)value;
		}
		/// <summary>
		/// The ScriptMethod getter and setter follow the same cast rules as Owner, with
		/// ScriptMethod as the required type.
		/// </summary>
		private object GetScriptMethod(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeOutputValue).ScriptMethod;
		}
		private void SetScriptMethod(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeOutputValue).ScriptMethod = (RenriNex.Script.NativeExecutor.ScriptMethod)value;
		}
		private object GetId(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeOutputValue).Id;
		}
		private void SetId(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeOutputValue).Id = (string)value;
		}
		private object GetNodeId(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeOutputValue).NodeId;
		}
		private void SetNodeId(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeOutputValue).NodeId = (string)value;
		}
		private object GetNodeName(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeOutputValue).NodeName;
		}
		private void SetNodeName(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeOutputValue).NodeName = (string)value;
		}
	}

}
