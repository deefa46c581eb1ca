/*
 * Registers name-keyed getters and setters for six properties of ScriptNodeWhileLoop through the
 * base class's AddAccessor. Each lambda casts the object argument to ScriptNodeWhileLoop, and each
 * setter casts the value to the declared property type. A wrong node or value type therefore
 * throws InvalidCastException.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticReflection;
    public class AccessorsRenriNexScriptNativeExecutorScriptNodeWhileLoop : ReflectionAccessors
    {
        public AccessorsRenriNexScriptNativeExecutorScriptNodeWhileLoop()
        {
            // Condition is a ScriptNodeCalculation, the same type the for-loop accessors use for
            // From and To. The setter checks only that type and does not evaluate the value.
            AddAccessor("Condition", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeWhileLoop)obj)).Condition, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeWhileLoop)obj)).Condition = (global::RenriNex.Script.NativeExecutor.ScriptNodeCalculation)val);
            AddAccessor("End", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeWhileLoop)obj)).End, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeWhileLoop)obj)).End = (global::RenriNex.Script.NativeExecutor.ScriptNodeExecute)val);
            // End and Body share the ScriptNodeExecute type, so a value stored under the wrong key
            // passes the cast unnoticed.
            AddAccessor("Body", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeWhileLoop)obj)).Body, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeWhileLoop)obj)).Body = (global::RenriNex.Script.NativeExecutor.ScriptNodeExecute)val);
            AddAccessor("Id", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeWhileLoop)obj)).Id, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeWhileLoop)obj)).Id = (string)val);
            AddAccessor("NodeId", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeWhileLoop)obj)).NodeId, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeWhileLoop)obj)).NodeId = (string)val);
            AddAccessor("NodeName", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeWhileLoop)obj)).NodeName, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeWhileLoop)obj)).NodeName = (string)val);
        }
    }
}
