/*
 * Registers a named getter and setter for each member of GraphNodeCreateShortcut with the
 * ReflectionAccessors base, so code holding only an untyped object and a member name can read or
 * write that member. All of the work happens in the constructor as a sequence of AddAccessor
 * calls. Each call pairs a string key with a getter that takes the instance and a setter that
 * takes the instance and a new value. Both delegates cast the untyped instance back to
 * GraphNodeCreateShortcut, so callers must pass that node type or a subclass of it.
 */
using System;
using RenriNex;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeCreateShortcut : ReflectionAccessors
{
    /// <summary>
    /// Twenty members are registered, one AddAccessor call per block. The extra braces around each
    /// call open a scope that declares no locals, so they have no effect on behavior.
    /// </summary>
    public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeCreateShortcut()
    {
        {
            // If the instance is not a GraphNodeCreateShortcut, the as cast yields null and
            // reading DrawOrder then throws NullReferenceException rather than
            // InvalidCastException. The setter unboxes value with an Int32 cast, so a boxed long
            // such as 5L, or a null value, throws instead of being converted.
            AddAccessor(
                "DrawOrder",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).DrawOrder,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).DrawOrder = (System.Int32)value
            );
        }
        {
            // The Boolean setter follows the same unboxing rule and accepts only a boxed bool. The
            // string "true" or a boxed 1 throws InvalidCastException.
            AddAccessor(
                "Blocking",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Blocking,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Blocking = (System.Boolean)value
            );
        }
        {
            // For string members the cast is a reference conversion, so a null value is accepted
            // and stored, while a boxed int throws InvalidCastException. The same holds for Name,
            // Hint, Id, ShortcutName and Comment.
            AddAccessor(
                "Title",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Title,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Title = (System.String)value
            );
        }
        {
            // The key is a plain literal, so renaming the Name property would make the lambdas
            // fail to compile but would leave this key unchanged. Keys and member names must
            // therefore be kept in step by hand.
            AddAccessor(
                "Name",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Name,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Name = (System.String)value
            );
        }
        {
            AddAccessor(
                "Color",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Color,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Color = (RenriNex.Mathematics.Color)value
            );
        }
        {
            AddAccessor(
                "Bounds",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Bounds,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Bounds = (RenriNex.Mathematics.Geometry.Bounds)value
            );
        }
        {
            // LoopEnd has the same Bounds type as the Bounds member above, so a value read from
            // one can be passed to the other's setter without the cast failing.
            AddAccessor(
                "LoopEnd",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).LoopEnd,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).LoopEnd = (RenriNex.Mathematics.Geometry.Bounds)value
            );
        }
        {
            // The string-array cast checks the value's runtime type, so a List<string>, or an
            // object[] that holds only strings, throws InvalidCastException. A null value passes
            // through and is stored.
            AddAccessor(
                "InnerText",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).InnerText,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).InnerText = (System.String[])value
            );
        }
        {
            // ExecutionInputs, ExecutionOutputs, AllParameters, Inputs and Outputs all share the
            // GraphNodeConnectorModel[] type, so any one of their getters yields a value the other
            // setters accept.
            AddAccessor(
                "ExecutionInputs",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).ExecutionInputs,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).ExecutionInputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value
            );
        }
        {
            AddAccessor(
                "ExecutionOutputs",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).ExecutionOutputs,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).ExecutionOutputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value
            );
        }
        {
            AddAccessor(
                "AllParameters",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).AllParameters,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).AllParameters = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value
            );
        }
        {
            AddAccessor(
                "Inputs",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Inputs,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Inputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value
            );
        }
        {
            // ExecutionScriptNodes and OutputScriptNodes take ScriptNode[]. Their setters accept
            // only a value whose runtime type converts to that array type; null is accepted.
            AddAccessor(
                "ExecutionScriptNodes",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).ExecutionScriptNodes,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).ExecutionScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value
            );
        }
        {
            AddAccessor(
                "OutputScriptNodes",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).OutputScriptNodes,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).OutputScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value
            );
        }
        {
            AddAccessor(
                "Hint",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Hint,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Hint = (System.String)value
            );
        }
        {
            AddAccessor(
                "Id",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Id,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Id = (System.String)value
            );
        }
        {
            AddAccessor(
                "ShortcutName",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).ShortcutName,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).ShortcutName = (System.String)value
            );
        }
        {
            AddAccessor(
                "Comment",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Comment,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Comment = (System.String)value
            );
        }
        {
            AddAccessor(
                "Outputs",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Outputs,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Outputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value
            );
        }
        {
            // Error is the last registration. A member added to the node needs its own block here,
            // with a name literal, a getter and a setter, before it can be reached by name through
            // this class.
            AddAccessor(
                "Error",
                (instance) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Error,
                (instance, value) => (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeCreateShortcut).Error = (System.Boolean)value
            );
        }
    }
}
}
