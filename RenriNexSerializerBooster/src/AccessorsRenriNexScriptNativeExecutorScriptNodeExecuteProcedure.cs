/*
 * Exposes twelve properties of ScriptNodeExecuteProcedure as named getter and setter pairs, so
 * code that holds the node as object can copy values into and out of it. The constructor registers
 * all of them with the base class's AddAccessor. Each getter casts its object argument to
 * ScriptNodeExecuteProcedure and returns the property. Each setter makes the same cast, then casts
 * the value to the property's declared type and assigns it. A wrong node type throws
 * InvalidCastException from either lambda, and a wrong value type throws it from the setter.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticReflection;
    public class AccessorsRenriNexScriptNativeExecutorScriptNodeExecuteProcedure : ReflectionAccessors
    {
        public AccessorsRenriNexScriptNativeExecutorScriptNodeExecuteProcedure()
        {
            // ParametersNames, ParametersIds and ParametersValues are assigned one at a time with
            // no cross-check. Partway through a series of sets, the three arrays can therefore
            // differ in length.
            AddAccessor("ParametersNames", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).ParametersNames, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).ParametersNames = (string[])val);
            AddAccessor("ParametersIds", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).ParametersIds, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).ParametersIds = (string[])val);
            AddAccessor("ParametersValues", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).ParametersValues, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).ParametersValues = (global::RenriNex.Script.NativeExecutor.ScriptNodeCalculation[])val);
            // OutputParameters holds ScriptNodeParameterSource elements, not calculations. An
            // array of a subclass of that type passes the cast through array covariance, but an
            // object[] throws InvalidCastException.
            AddAccessor("OutputParameters", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).OutputParameters, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).OutputParameters = (global::RenriNex.Script.NativeExecutor.ScriptNodeParameterSource[])val);
            AddAccessor("GraphSchemaBuild", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).GraphSchemaBuild, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).GraphSchemaBuild = (global::RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaBuild)val);
            // Url here is a plain string, unlike the ScriptNodeCalculation-typed Url of the
            // dynamic-call node. A ScriptNodeCalculation passed to this setter therefore throws
            // InvalidCastException.
            AddAccessor("Url", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).Url, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).Url = (string)val);
            AddAccessor("Next", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).Next, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).Next = (global::RenriNex.Script.NativeExecutor.ScriptNodeExecute)val);
            // Await unboxes val to bool. Null throws NullReferenceException, and a boxed value of
            // another type throws InvalidCastException.
            AddAccessor("Await", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).Await, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).Await = (bool)val);
            AddAccessor("Id", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).Id, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).Id = (string)val);
            AddAccessor("NodeId", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).NodeId, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).NodeId = (string)val);
            AddAccessor("NodeName", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).NodeName, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).NodeName = (string)val);
            // SceneContext is cast to the SceneContext type from the NativeExecutor namespace, so
            // only an instance of that type or a subclass passes the setter.
            AddAccessor("SceneContext", (obj) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).SceneContext, (obj, val) => (((global::RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)obj)).SceneContext = (global::RenriNex.Script.NativeExecutor.SceneContext)val);
        }
    }
}
