/*
 * Exposes six properties of ScriptNodeOutput as named getter and setter pairs over untyped object
 * arguments. Id, NodeId and NodeName are registered last, as in the other script-node accessor
 * classes. The constructor registers each pair with AddAccessor. Every method casts the instance
 * with as, so a wrong instance type leads to NullReferenceException at the property access.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexScriptNativeExecutorScriptNodeOutput : ReflectionAccessors
	{
		public AccessorsRenriNexScriptNativeExecutorScriptNodeOutput()
		{
			AddAccessor("Result", GetResult, SetResult);
			AddAccessor("Name", GetName, SetName);
			AddAccessor("Next", GetNext, SetNext);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("NodeId", GetNodeId, SetNodeId);
			AddAccessor("NodeName", GetNodeName, SetNodeName);
		}
		private object GetResult(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeOutput).Result;
		}
		/// <summary>
		/// Result takes a ScriptNodeCalculation, the same type the parameter class uses for Source
		/// and DefaultValue and the return class uses for Result; any other type throws
		/// InvalidCastException.
		/// </summary>
		private void SetResult(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeOutput).Result = (global::RenriNex.Script.NativeExecutor.ScriptNodeCalculation)value;
		}
		private object GetName(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeOutput).Name;
		}
		private void SetName(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeOutput).Name = (string)value;
		}
		private object GetNext(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeOutput).Next;
		}
		/// <summary>
		/// Next is typed ScriptNodeExecute, unlike Result. A value of any type other than
		/// ScriptNodeExecute, or a type derived from it, throws InvalidCastException.
		/// </summary>
		private void SetNext(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeOutput).Next = (global::RenriNex.Script.NativeExecutor.ScriptNodeExecute)value;
		}
		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeOutput).Id;
		}
		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeOutput).Id = (string)value;
		}
		private object GetNodeId(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeOutput).NodeId;
		}
		private void SetNodeId(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeOutput).NodeId = (string)value;
		}
		private object GetNodeName(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeOutput).NodeName;
		}
		private void SetNodeName(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeOutput).NodeName = (string)value;
		}
	}
}
