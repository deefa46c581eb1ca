/*
 * Lets code that holds a ScriptNodeExecuteDynamicCallScript only as object read and write eight of
 * its properties by name, using direct property access instead of reflection calls. The
 * constructor hands each property name to the base class's AddAccessor, together with a getter
 * lambda and a setter lambda. Both lambdas cast the object argument to
 * ScriptNodeExecuteDynamicCallScript, so passing any other object makes either call throw
 * InvalidCastException. Each setter also casts the incoming value to the property's declared type
 * before assigning it.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticReflection;
    public class AccessorsRenriNexScriptNativeExecutorScriptNodeExecuteDynamicCallScript : ReflectionAccessors
    {
        public AccessorsRenriNexScriptNativeExecutorScriptNodeExecuteDynamicCallScript()
        {
            // Url and Parameters are both typed ScriptNodeCalculation, so their setters accept a
            // ScriptNodeCalculation or a subclass of it, and any other value type throws
            // InvalidCastException.
            AddAccessor("Url", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteDynamicCallScript)obj)).Url, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteDynamicCallScript)obj)).Url = (global::RenriNex.Script.NativeExecutor.ScriptNodeCalculation)val);
            AddAccessor("Parameters", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteDynamicCallScript)obj)).Parameters, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteDynamicCallScript)obj)).Parameters = (global::RenriNex.Script.NativeExecutor.ScriptNodeCalculation)val);
            // The setter unboxes val to bool. A null value throws NullReferenceException, and a
            // boxed value of another type, such as an int 1, throws InvalidCastException rather
            // than being converted.
            AddAccessor("Await", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteDynamicCallScript)obj)).Await, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteDynamicCallScript)obj)).Await = (bool)val);
            AddAccessor("Next", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteDynamicCallScript)obj)).Next, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteDynamicCallScript)obj)).Next = (global::RenriNex.Script.NativeExecutor.ScriptNodeExecute)val);
            // The cast checks the runtime array type. A ScriptNodeExecute[], or an array of a
            // subclass of it, passes, but an object[] holding ScriptNodeExecute elements throws
            // InvalidCastException.
            AddAccessor("NextNodes", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteDynamicCallScript)obj)).NextNodes, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteDynamicCallScript)obj)).NextNodes = (global::RenriNex.Script.NativeExecutor.ScriptNodeExecute[])val);
            // The compiler does not tie these key strings to the properties. Renaming Id, NodeId
            // or NodeName on the node type breaks the lambdas at compile time, but the keys
            // themselves stay unchanged unless edited by hand.
            AddAccessor("Id", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteDynamicCallScript)obj)).Id, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteDynamicCallScript)obj)).Id = (string)val);
            AddAccessor("NodeId", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteDynamicCallScript)obj)).NodeId, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteDynamicCallScript)obj)).NodeId = (string)val);
            AddAccessor("NodeName", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteDynamicCallScript)obj)).NodeName, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteDynamicCallScript)obj)).NodeName = (string)val);
        }
    }
}
