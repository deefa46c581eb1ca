/*
 * Exposes seven properties of ScriptNodeParameter as named getter and setter pairs over untyped
 * object arguments. The constructor registers each pair through AddAccessor, ending with the Id,
 * NodeId and NodeName keys that the output, parameter-source and return accessor classes register
 * too. Each method casts the instance with as. An instance of another type becomes null, and the
 * property access throws NullReferenceException.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexScriptNativeExecutorScriptNodeParameter : ReflectionAccessors
	{
		/// <summary>
		/// Source and DefaultValue reach properties of one type, ScriptNodeCalculation. Swapping
		/// their key strings would compile without complaint and cross-wire the two properties.
		/// </summary>
		public AccessorsRenriNexScriptNativeExecutorScriptNodeParameter()
		{
			AddAccessor("ParameterName", GetParameterName, SetParameterName);
			AddAccessor("Source", GetSource, SetSource);
			AddAccessor("DefaultValue", GetDefaultValue, SetDefaultValue);
			AddAccessor("ScriptMethod", GetScriptMethod, SetScriptMethod);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("NodeId", GetNodeId, SetNodeId);
			AddAccessor("NodeName", GetNodeName, SetNodeName);
		}
		private object GetParameterName(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameter).ParameterName;
		}
		private void SetParameterName(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameter).ParameterName = (string)value;
		}
		private object GetSource(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameter).Source;
		}
		private void SetSource(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameter).Source = (global::RenriNex.Script.NativeExecutor.ScriptNodeCalculation)value;
		}
		private object GetDefaultValue(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameter).DefaultValue;
		}
		/// <summary>
		/// The value must be a ScriptNodeCalculation; any other type throws InvalidCastException
		/// before the property is touched.
		/// </summary>
		private void SetDefaultValue(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameter).DefaultValue = (global::RenriNex.Script.NativeExecutor.ScriptNodeCalculation)value;
		}
		private object GetScriptMethod(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameter).ScriptMethod;
		}
		/// <summary>
		/// ScriptMethod is also registered by the parameter-source accessor class, whose setter
		/// casts to the same ScriptMethod type.
		/// </summary>
		private void SetScriptMethod(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameter).ScriptMethod = (global::RenriNex.Script.NativeExecutor.ScriptMethod)value;
		}
		private object GetId(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameter).Id;
		}
		/// <summary>
		/// The Id, NodeId and NodeName setters cast to string, so null passes the cast and a
		/// non-string value throws InvalidCastException.
		/// </summary>
		private void SetId(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameter).Id = (string)value;
		}
		private object GetNodeId(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameter).NodeId;
		}
		private void SetNodeId(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameter).NodeId = (string)value;
		}
		private object GetNodeName(object instance)
		{
			return (instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameter).NodeName;
		}
		private void SetNodeName(object instance, object value)
		{
			(instance as global::RenriNex.Script.NativeExecutor.ScriptNodeParameter).NodeName = (string)value;
		}
	}
}
