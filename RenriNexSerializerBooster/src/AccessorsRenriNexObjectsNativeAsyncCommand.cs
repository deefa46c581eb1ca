/*
 * Exposes seven properties of NativeAsyncCommand as named getter and setter pairs, so code that
 * holds only an object can read and write them by name. The constructor is the only member: it
 * calls AddAccessor, inherited from ReflectionAccessors, once per property with a name string, a
 * getter lambda and a setter lambda. Every lambda first narrows the object with as to
 * NativeAsyncCommand and then casts it to ScriptCommand, so each property is reached through that
 * base type.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsNativeAsyncCommand
		: ReflectionAccessors
	{
		public AccessorsRenriNexObjectsNativeAsyncCommand()
		{
			AddAccessor("Id",
			            (object instance) => {
				// For an instance that is not a NativeAsyncCommand, as yields null and the cast to
				// ScriptCommand passes it through, so the failure is a NullReferenceException at
				// the member access, not an InvalidCastException.
				return ((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeAsyncCommand)).Id;
			},
			            (instance, value) => {
				((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeAsyncCommand)).Id = (string)value;
			});
			AddAccessor("Commands",
			            (object instance) => {
				return ((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeAsyncCommand)).Commands;
			},
			            (instance, value) => {
				((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeAsyncCommand)).Commands = (global::RenriNex.Script.ScriptCommands)value;
			});
			AddAccessor("DisplayName",
			            (object instance) => {
				return ((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeAsyncCommand)).DisplayName;
			},
			            (instance, value) => {
				((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeAsyncCommand)).DisplayName = (string)value;
			});
			// The IsExecuting setter unboxes to bool, so only a boxed bool is accepted: a null
			// value throws NullReferenceException and a boxed int 1 throws InvalidCastException,
			// whereas the string setters such as Id accept null.
			AddAccessor("IsExecuting",
			            (object instance) => {
				return ((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeAsyncCommand)).IsExecuting;
			},
			            (instance, value) => {
				((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeAsyncCommand)).IsExecuting = (bool)value;
			});
			// The setter's explicit cast to ScriptCommandState means the caller must supply a
			// value whose runtime type already converts to it; the lambda does no conversion of
			// its own.
			AddAccessor("ScriptResult",
			            (object instance) => {
				return ((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeAsyncCommand)).ScriptResult;
			},
			            (instance, value) => {
				((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeAsyncCommand)).ScriptResult = (global::RenriNex.Script.ScriptCommandState)value;
			});
			AddAccessor("Enabled",
			            (object instance) => {
				return ((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeAsyncCommand)).Enabled;
			},
			            (instance, value) => {
				((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeAsyncCommand)).Enabled = (bool)value;
			});
			AddAccessor("ScriptText",
			            (object instance) => {
				return ((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeAsyncCommand)).ScriptText;
			},
			            (instance, value) => {
				((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeAsyncCommand)).ScriptText = (string)value;
			});
		}
	}
}
