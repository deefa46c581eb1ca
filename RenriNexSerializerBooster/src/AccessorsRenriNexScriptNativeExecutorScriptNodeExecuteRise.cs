/*
 * Lets code that sees a ScriptNodeExecuteRise only as object read and assign nine of its
 * properties by name. The constructor passes each property name to the base class's AddAccessor,
 * along with a getter lambda and a setter lambda. Both lambdas cast the object argument to
 * ScriptNodeExecuteRise. The setter also casts the value to the property's declared type, so a
 * mismatch throws InvalidCastException instead of being converted.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticReflection;
    public class AccessorsRenriNexScriptNativeExecutorScriptNodeExecuteRise : ReflectionAccessors
    {
        public AccessorsRenriNexScriptNativeExecutorScriptNodeExecuteRise()
        {
            // ActionName is a plain string, so a null value passes the cast and is assigned as
            // null.
            AddAccessor("ActionName", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)obj)).ActionName, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)obj)).ActionName = (string)val);
            AddAccessor("ParametersNames", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)obj)).ParametersNames, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)obj)).ParametersNames = (string[])val);
            AddAccessor("ParametersValues", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)obj)).ParametersValues, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)obj)).ParametersValues = (global::RenriNex.Script.NativeExecutor.ScriptNodeCalculation[])val);
            AddAccessor("Next", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)obj)).Next, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)obj)).Next = (global::RenriNex.Script.NativeExecutor.ScriptNodeExecute)val);
            // Procedure is typed as ScriptNodeExecuteProcedure, not as the general
            // ScriptNodeExecute used by Next. A value of any other node type therefore throws
            // InvalidCastException here, even though Next would accept it if it derives from
            // ScriptNodeExecute.
            AddAccessor("Procedure", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)obj)).Procedure, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)obj)).Procedure = (global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)val);
            // Await unboxes val to bool. Null throws NullReferenceException, and a boxed int
            // throws InvalidCastException.
            AddAccessor("Await", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)obj)).Await, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)obj)).Await = (bool)val);
            AddAccessor("Id", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)obj)).Id, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)obj)).Id = (string)val);
            AddAccessor("NodeId", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)obj)).NodeId, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)obj)).NodeId = (string)val);
            AddAccessor("NodeName", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)obj)).NodeName, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteRise)obj)).NodeName = (string)val);
        }
    }
}
