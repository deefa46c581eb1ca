/*
 * Maps five ScriptNodeBranching properties to named getter and setter delegates: a list of
 * ScriptNodeBranch, a ScriptNodeExecute default and the three strings Id, NodeId and NodeName.
 * Getters return each property as object, and setters cast the incoming object to the declared
 * type before assigning.
 */
namespace RenriNex.SerializerBooster
{

	public class AccessorsRenriNexScriptNativeExecutorScriptNodeBranching : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{

		/// <summary>
		/// The keys are plain string literals, independent of the member identifiers they stand
		/// for. Editing a property name means editing its literal here too.
		/// </summary>
		public AccessorsRenriNexScriptNativeExecutorScriptNodeBranching() {
			AddAccessor("Brаnches", GetBrаnches, SetBrаnches);
			AddAccessor("Default", GetDefault, SetDefault);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("NodeId", GetNodeId, SetNodeId);
			AddAccessor("NodeName", GetNodeName, SetNodeName);
		}
		private object GetBrаnches(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeBranching).Brаnches;
		}
		/// <summary>
		/// Only a List&lt;ScriptNodeBranch&gt; or null passes this cast. An array of branches or a
		/// list of another element type throws InvalidCastException.
		/// </summary>
		private void SetBrаnches(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeBranching).Brаnches = (global::System.Collections.Generic.List<RenriNex.Script.NativeExecutor.ScriptNodeBranch>)value;
		}
		private object GetDefault(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeBranching).Default;
		}
		/// <summary>
		/// Default accepts null or any object whose runtime type is or derives from
		/// ScriptNodeExecute.
		/// </summary>
		private void SetDefault(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeBranching).Default = (RenriNex.Script.NativeExecutor.ScriptNodeExecute)value;
		}
		private object GetId(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeBranching).Id;
		}
		/// <summary>
		/// The string setters accept null, but a non-string value such as a boxed 7 throws
		/// InvalidCastException rather than being turned into text.
		/// </summary>
		private void SetId(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeBranching).Id = (string)value;
		}
		private object GetNodeId(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeBranching).NodeId;
		}
		private void SetNodeId(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeBranching).NodeId = (string)value;
		}
		private object GetNodeName(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeBranching).NodeName;
		}
		private void SetNodeName(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeBranching).NodeName = (string)value;
		}
	}

}
