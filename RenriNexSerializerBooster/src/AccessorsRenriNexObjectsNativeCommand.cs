/*
 * Builds the name-to-accessor table for NativeCommand, with the same seven property names that
 * ScriptCommand exposes. The constructor hands each name to AddAccessor with a getter that returns
 * the property as object and a setter that casts the incoming object back to the property's type.
 * Every lambda treats its instance as a NativeCommand viewed as a ScriptCommand, so that is the
 * type callers must pass.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsNativeCommand
		: ReflectionAccessors
	{
		public AccessorsRenriNexObjectsNativeCommand()
		{
			AddAccessor("Id",
			            (object instance) => {
				// Because access goes through a ScriptCommand reference, a same-named member that
				// NativeCommand hid with new would not be reached here; the base member is the one
				// read and written.
				return ((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeCommand)).Id;
			},
			            (instance, value) => {
				((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeCommand)).Id = (string)value;
			});
			// Casting value to ScriptCommands only checks the reference type and does not copy, so
			// after the call the command holds the very object passed in, and a null value is
			// stored as null.
			AddAccessor("Commands",
			            (object instance) => {
				return ((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeCommand)).Commands;
			},
			            (instance, value) => {
				((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeCommand)).Commands = (global::RenriNex.Script.ScriptCommands)value;
			});
			AddAccessor("DisplayName",
			            (object instance) => {
				return ((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeCommand)).DisplayName;
			},
			            (instance, value) => {
				((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeCommand)).DisplayName = (string)value;
			});
			// Unboxing to bool needs an exact boxed bool; a boxed nullable holding true would also
			// work, but a boxed int or a null value throws.
			AddAccessor("IsExecuting",
			            (object instance) => {
				return ((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeCommand)).IsExecuting;
			},
			            (instance, value) => {
				((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeCommand)).IsExecuting = (bool)value;
			});
			AddAccessor("ScriptResult",
			            (object instance) => {
				return ((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeCommand)).ScriptResult;
			},
			            (instance, value) => {
				((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeCommand)).ScriptResult = (global::RenriNex.Script.ScriptCommandState)value;
			});
			AddAccessor("Enabled",
			            (object instance) => {
				return ((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeCommand)).Enabled;
			},
			            (instance, value) => {
				((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeCommand)).Enabled = (bool)value;
			});
			AddAccessor("ScriptText",
			            (object instance) => {
				return ((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeCommand)).ScriptText;
			},
			            (instance, value) => {
				((global::RenriNex.Script.ScriptCommand)(instance as global::RenriNex.Objects.NativeCommand)).ScriptText = (string)value;
			});
		}
	}
}
