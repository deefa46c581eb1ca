/*
 * Lets code holding only an untyped object read and write the Key and Value strings of a
 * CallScriptKeyValue by name, through getter and setter delegates registered in the constructor.
 */
namespace RenriNex.SerializerBooster
{

	public class AccessorsRenriNexScriptNativeExecutorCallScriptKeyValue : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{

		public AccessorsRenriNexScriptNativeExecutorCallScriptKeyValue() {
			AddAccessor("Key", GetKey, SetKey);
			AddAccessor("Value", GetValue, SetValue);
		}
		private object GetKey(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.CallScriptKeyValue).Key;
		}
		/// <summary>
		/// Both setters cast with (string). A null value is stored as null, and any non-string,
		/// such as a boxed int, throws InvalidCastException.
		/// </summary>
		private void SetKey(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.CallScriptKeyValue).Key = (string)value;
		}
		private object GetValue(object instance) {
			return (instance as RenriNex.Script.NativeExecutor.CallScriptKeyValue).Value;
		}
		private void SetValue(object instance, object value) {
			(instance as RenriNex.Script.NativeExecutor.CallScriptKeyValue).Value = (string)value;
		}
	}

}
