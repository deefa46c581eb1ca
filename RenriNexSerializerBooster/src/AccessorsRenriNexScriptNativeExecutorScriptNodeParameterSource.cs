/*
 * Exposes six properties of ScriptNodeParameterSource as named getter and setter pairs over
 * untyped object arguments. Its keys overlap the parameter accessor class on ParameterName,
 * ScriptMethod, Id, NodeId and NodeName, and add CallScriptNodeId in place of Source and
 * DefaultValue. The constructor registers each pair through AddAccessor. Every method casts the
 * instance with as, so a non-matching instance turns null and the property access throws
 * NullReferenceException.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexScriptNativeExecutorScriptNodeParameterSource : ReflectionAccessors
	{
		/// <summary>
		/// Key strings are tied to properties only by hand; the compiler checks the method bodies
		/// but not these names.
		/// </summary>
		public AccessorsRenriNexScriptNativeExecutorScriptNodeParameterSource()
		{
			AddAccessor("CallScriptNodeId", GetCallScriptNodeId, SetCallScriptNodeId);
			AddAccessor("ParameterName", GetParameterName, SetParameterName);
			AddAccessor("ScriptMethod", GetScriptMethod, SetScriptMethod);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("NodeId", GetNodeId, SetNodeId);
			AddAccessor("NodeName", GetNodeName, SetNodeName);
		}
		private object GetCallScriptNodeId(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameterSource).CallScriptNodeId;
		}
		/// <summary>
		/// CallScriptNodeId is a plain string set through a string cast: null passes, and any
		/// non-string value, such as a boxed number, throws InvalidCastException.
		/// </summary>
		private void SetCallScriptNodeId(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameterSource).CallScriptNodeId = (string)value;
		}
		private object GetParameterName(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameterSource).ParameterName;
		}
		private void SetParameterName(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameterSource).ParameterName = (string)value;
		}
		private object GetScriptMethod(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameterSource).ScriptMethod;
		}
		/// <summary>
		/// The value must be a ScriptMethod or derived from it; other types throw
		/// InvalidCastException before assignment.
		/// </summary>
		private void SetScriptMethod(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameterSource).ScriptMethod = (global::RenriNex.Script.NativeExecutor.ScriptMethod)value;
		}
		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameterSource).Id;
		}
		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameterSource).Id = (string)value;
		}
		private object GetNodeId(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameterSource).NodeId;
		}
		private void SetNodeId(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameterSource).NodeId = (string)value;
		}
		private object GetNodeName(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameterSource).NodeName;
		}
		private void SetNodeName(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameterSource).NodeName = (string)value;
		}
	}
}
