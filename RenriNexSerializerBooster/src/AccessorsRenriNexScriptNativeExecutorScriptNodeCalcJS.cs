/*
 * Exposes eight ScriptNodeCalcJS properties by name through cast-based delegates. These are a
 * string array of parameter names, a ScriptNodeCalculation array of parameter values, the script
 * text, an int array of bookmarks, a ScriptMethod and the three string identifiers. The
 * constructor pairs each name with its getter and setter. Getters return each property as object,
 * and setters cast the object back to the exact array or class type the property declares.
 */
namespace RenriNex.SerializerBooster
{

	public class AccessorsRenriNexScriptNativeExecutorScriptNodeCalcJS : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{

		public AccessorsRenriNexScriptNativeExecutorScriptNodeCalcJS() {
			AddAccessor("ParametersNames", GetParametersNames, SetParametersNames);
			AddAccessor("ParametersValues", GetParametersValues, SetParametersValues);
			AddAccessor("ScriptText", GetScriptText, SetScriptText);
			AddAccessor("Bookmarks", GetBookmarks, SetBookmarks);
			AddAccessor("ScriptMethod", GetScriptMethod, SetScriptMethod);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("NodeId", GetNodeId, SetNodeId);
			AddAccessor("NodeName", GetNodeName, SetNodeName);
		}
		private object GetParametersNames(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeCalcJS).ParametersNames;
		}
		/// <summary>
		/// The cast requires a string[] at runtime. An object[] holding only strings still throws
		/// InvalidCastException, because array casts check the array's own element type, not its
		/// contents.
		/// </summary>
		private void SetParametersNames(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeCalcJS).ParametersNames = (string[])value;
		}
		private object GetParametersValues(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeCalcJS).ParametersValues;
		}
		/// <summary>
		/// A ScriptNodeCalculation[] passes, and so does an array whose element type derives from
		/// ScriptNodeCalculation, through array covariance. An object[] or a List throws
		/// InvalidCastException.
		/// </summary>
		private void SetParametersValues(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeCalcJS).ParametersValues = (RenriNex.Script.NativeExecutor.ScriptNodeCalculation[])value;
		}
		private object GetScriptText(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeCalcJS).ScriptText;
		}
		private void SetScriptText(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeCalcJS).ScriptText = (string)value;
		}
		private object GetBookmarks(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeCalcJS).Bookmarks;
		}
		/// <summary>
		/// Only an int[] or null passes. A long[] or a List&lt;int&gt; throws InvalidCastException,
		/// and the elements are stored with no range check here.
		/// </summary>
		private void SetBookmarks(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeCalcJS).Bookmarks = (int[])value;
		}
		private object GetScriptMethod(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeCalcJS).ScriptMethod;
		}
		/// <summary>
		/// ScriptMethod is used with 'as' elsewhere in this namespace, so it is a reference type. A
		/// null value is accepted, and a wrong type throws InvalidCastException.
		/// </summary>
		private void SetScriptMethod(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeCalcJS).ScriptMethod = (RenriNex.Script.NativeExecutor.ScriptMethod)value;
		}
		private object GetId(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeCalcJS).Id;
		}
		/// <summary>
		/// The three identifier setters share one pattern: null is stored as null, and a non-string
		/// throws InvalidCastException instead of being converted.
		/// </summary>
		private void SetId(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeCalcJS).Id = (string)value;
		}
		private object GetNodeId(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeCalcJS).NodeId;
		}
		private void SetNodeId(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeCalcJS).NodeId = (string)value;
		}
		private object GetNodeName(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptNodeCalcJS).NodeName;
		}
		private void SetNodeName(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptNodeCalcJS).NodeName = (string)value;
		}
	}

}
