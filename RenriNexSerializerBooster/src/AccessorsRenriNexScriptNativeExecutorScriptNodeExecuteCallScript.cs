/*
 * Supplies name-keyed get and set delegates for nine ScriptNodeExecuteCallScript properties: the
 * Url string, a dictionary of named ScriptNodeCalculation parameters, the Await flag, a single
 * Next node, arrays of next nodes and of ScriptNodeParameterSource outputs, and the three
 * identifier strings. The constructor registers all nine pairs. Getters convert the instance with
 * 'as' and return the property as object, and setters cast the value back to the declared type.
 */
namespace RenriNex.SerializerBooster
{

	public class AccessorsRenriNexScriptNativeExecutorScriptNodeExecuteCallScript : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{

		public AccessorsRenriNexScriptNativeExecutorScriptNodeExecuteCallScript() {
			AddAccessor("Url", GetUrl, SetUrl);
			AddAccessor("Parameters", GetParameters, SetParameters);
			AddAccessor("Await", GetAwait, SetAwait);
			AddAccessor("Next", GetNext, SetNext);
			AddAccessor("NextNodes", GetNextNodes, SetNextNodes);
			AddAccessor("OutputNodes", GetOutputNodes, SetOutputNodes);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("NodeId", GetNodeId, SetNodeId);
			AddAccessor("NodeName", GetNodeName, SetNodeName);
		}
		private object GetUrl(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript).Url;
		}
		private void SetUrl(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript).Url = (string)value;
		}
		private object GetParameters(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript).Parameters;
		}
		/// <summary>
		/// Only a Dictionary&lt;string, ScriptNodeCalculation&gt; or null passes. A
		/// Dictionary&lt;string, object&gt; throws InvalidCastException, because generic class type
		/// arguments must match exactly.
		/// </summary>
		private void SetParameters(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript).Parameters = (global::System.Collections.Generic.Dictionary<string, RenriNex.Script.NativeExecutor.ScriptNodeCalculation>)value;
		}
		/// <summary>
		/// Await comes back as a boxed bool, which the caller must unbox as bool.
		/// </summary>
		private object GetAwait(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript).Await;
		}
		/// <summary>
		/// Unboxing needs a boxed bool. A string such as "true" throws InvalidCastException rather
		/// than being parsed, and null throws NullReferenceException.
		/// </summary>
		private void SetAwait(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript).Await = (bool)value;
		}
		private object GetNext(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript).Next;
		}
		/// <summary>
		/// Next takes one ScriptNodeExecute or null. Passing a ScriptNodeExecute[] here throws
		/// InvalidCastException, since arrays go through NextNodes.
		/// </summary>
		private void SetNext(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript).Next = (RenriNex.Script.NativeExecutor.ScriptNodeExecute)value;
		}
		private object GetNextNodes(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript).NextNodes;
		}
		/// <summary>
		/// Array covariance lets an array of a type derived from ScriptNodeExecute pass this cast.
		/// A List&lt;ScriptNodeExecute&gt; throws InvalidCastException.
		/// </summary>
		private void SetNextNodes(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript).NextNodes = (RenriNex.Script.NativeExecutor.ScriptNodeExecute[])value;
		}
		private object GetOutputNodes(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript).OutputNodes;
		}
		/// <summary>
		/// Needs null or an array whose runtime element type is or derives from
		/// ScriptNodeParameterSource. Other arrays or collections throw InvalidCastException.
		/// </summary>
		private void SetOutputNodes(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript).OutputNodes = (RenriNex.Script.NativeExecutor.ScriptNodeParameterSource[])value;
		}
		private object GetId(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript).Id;
		}
		private void SetId(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript).Id = (string)value;
		}
		private object GetNodeId(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript).NodeId;
		}
		private void SetNodeId(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript).NodeId = (string)value;
		}
		private object GetNodeName(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript).NodeName;
		}
		private void SetNodeName(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript).NodeName = (string)value;
		}
	}

}
