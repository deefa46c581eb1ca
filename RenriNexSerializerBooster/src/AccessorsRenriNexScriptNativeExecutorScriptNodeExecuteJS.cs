/*
 * Registers name-keyed getter and setter pairs for nine properties of ScriptNodeExecuteJS, so a
 * caller that holds the node as object can read or assign each one. The registration goes through
 * the base class's AddAccessor in the constructor. Every lambda casts its object argument to
 * ScriptNodeExecuteJS before touching the property. Every setter also casts the incoming value to
 * the declared property type, so a mismatched node or value throws InvalidCastException rather
 * than being converted.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticReflection;
    public class AccessorsRenriNexScriptNativeExecutorScriptNodeExecuteJS : ReflectionAccessors
    {
        public AccessorsRenriNexScriptNativeExecutorScriptNodeExecuteJS()
        {
            // Each setter replaces one array on its own. Nothing here checks that ParametersNames
            // and ParametersValues have the same length, so between two separate sets they can
            // differ.
            AddAccessor("ParametersNames", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)obj)).ParametersNames, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)obj)).ParametersNames = (string[])val);
            AddAccessor("ParametersValues", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)obj)).ParametersValues, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)obj)).ParametersValues = (global::RenriNex.Script.NativeExecutor.ScriptNodeCalculation[])val);
            AddAccessor("ScriptText", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)obj)).ScriptText, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)obj)).ScriptText = (string)val);
            // Bookmarks needs an int[] at run time. For example, a long[] or an object[] holding
            // boxed ints fails the cast with InvalidCastException. A null value is stored as null.
            AddAccessor("Bookmarks", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)obj)).Bookmarks, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)obj)).Bookmarks = (int[])val);
            AddAccessor("Next", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)obj)).Next, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)obj)).Next = (global::RenriNex.Script.NativeExecutor.ScriptNodeExecute)val);
            AddAccessor("Await", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)obj)).Await, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)obj)).Await = (bool)val);
            AddAccessor("Id", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)obj)).Id, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)obj)).Id = (string)val);
            AddAccessor("NodeId", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)obj)).NodeId, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)obj)).NodeId = (string)val);
            AddAccessor("NodeName", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)obj)).NodeName, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)obj)).NodeName = (string)val);
        }
    }
}
