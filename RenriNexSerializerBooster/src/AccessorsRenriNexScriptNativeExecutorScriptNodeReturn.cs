/*
 * Exposes four properties of ScriptNodeReturn as named getter and setter pairs over untyped object
 * arguments. These are Result, typed ScriptNodeCalculation, and the Id, NodeId and NodeName
 * strings shared with the other script-node accessor classes. Each method casts the instance with
 * as, so an instance of another type turns null and the property access throws
 * NullReferenceException.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexScriptNativeExecutorScriptNodeReturn : ReflectionAccessors
	{
		public AccessorsRenriNexScriptNativeExecutorScriptNodeReturn()
		{
			AddAccessor("Result", GetResult, SetResult);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("NodeId", GetNodeId, SetNodeId);
			AddAccessor("NodeName", GetNodeName, SetNodeName);
		}
		private object GetResult(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeReturn).Result;
		}
		/// <summary>
		/// A value that is not a ScriptNodeCalculation throws InvalidCastException here, so the
		/// property keeps its old value.
		/// </summary>
		private void SetResult(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeReturn).Result = (global::RenriNex.Script.NativeExecutor.ScriptNodeCalculation)value;
		}
		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeReturn).Id;
		}
		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeReturn).Id = (string)value;
		}
		private object GetNodeId(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeReturn).NodeId;
		}
		private void SetNodeId(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeReturn).NodeId = (string)value;
		}
		private object GetNodeName(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeReturn).NodeName;
		}
		private void SetNodeName(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeReturn).NodeName = (string)value;
		}
	}
}
