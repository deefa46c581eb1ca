/*
 * Registers five ScriptMethod properties as named accessor pairs on the ReflectionAccessors base:
 * two strings, a list of ScriptNodeCalculation and two ints. Each getter converts the untyped
 * instance with 'as' and returns the property as object. Each setter converts both the instance
 * and the incoming value to their declared types before assigning.
 */
namespace RenriNex.SerializerBooster
{

	public class AccessorsRenriNexScriptNativeExecutorScriptMethod : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{

		/// <summary>
		/// Each string passed to AddAccessor is a literal that must equal the property its
		/// delegates touch. Renaming a property does not update the literal, so change both
		/// together.
		/// </summary>
		public AccessorsRenriNexScriptNativeExecutorScriptMethod() {
			AddAccessor("InstanceTypeName", GetInstanceTypeName, SetInstanceTypeName);
			AddAccessor("MethodName", GetMethodName, SetMethodName);
			AddAccessor("Parameters", GetParameters, SetParameters);
			AddAccessor("StaticParametersCount", GetStaticParametersCount, SetStaticParametersCount);
			AddAccessor("OutputCount", GetOutputCount, SetOutputCount);
		}
		/// <summary>
		/// If instance is not a ScriptMethod, 'as' yields null and reading the property throws
		/// NullReferenceException. The same holds for every accessor in these classes.
		/// </summary>
		private object GetInstanceTypeName(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptMethod).InstanceTypeName;
		}
		private void SetInstanceTypeName(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptMethod).InstanceTypeName = (string)value;
		}
		private object GetMethodName(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptMethod).MethodName;
		}
		private void SetMethodName(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptMethod).MethodName = (string)value;
		}
		private object GetParameters(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptMethod).Parameters;
		}
		/// <summary>
		/// Only a List&lt;ScriptNodeCalculation&gt; or null passes this cast. An array or another
		/// collection type throws InvalidCastException.
		/// </summary>
		private void SetParameters(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptMethod).Parameters = (global::System.Collections.Generic.List<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>)value;
		}
		private object GetStaticParametersCount(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptMethod).StaticParametersCount;
		}
		/// <summary>
		/// Unboxing with (int) needs a boxed int. A boxed 5L throws InvalidCastException, and null
		/// throws NullReferenceException.
		/// </summary>
		private void SetStaticParametersCount(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptMethod).StaticParametersCount = (int)value;
		}
		private object GetOutputCount(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.ScriptMethod).OutputCount;
		}
		private void SetOutputCount(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.ScriptMethod).OutputCount = (int)value;
		}
	}

}
