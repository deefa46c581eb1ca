/*
 * Gives name-keyed, untyped read and write access to the properties of
 * GraphNodeExecutoinAsyncOperationModel. The constructor hands the ReflectionAccessors base,
 * through AddAccessor, one getter delegate and one setter delegate for each property name. A
 * caller then needs only an object instance and a string name. Each getter converts the instance
 * with `as` and reads one property. Each setter converts the instance the same way, casts the
 * incoming value to the property's expected type, and assigns it. The getter and setter methods
 * keep no fields of their own, so one accessors object can serve any number of model instances.
 */
using System;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Accessor table for exactly one model type; the instance passed to any delegate must be a
    /// GraphNodeExecutoinAsyncOperationModel or a type derived from it.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeExecutoinAsyncOperationModel : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        /// <summary>
        /// Registers 22 name/getter/setter triples; each string is the property's exact name, so
        /// renaming a model property means changing the string, the method pair and the cast
        /// together.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeExecutoinAsyncOperationModel()
        {
            // DrawOrder is the only entry whose setter unboxes to int; the entries below use bool,
            // string, array or engine math types.
            base.AddAccessor("DrawOrder", new Func<object, object>(GetDrawOrder), new Action<object, object>(SetDrawOrder));
            base.AddAccessor("Blocking", new Func<object, object>(GetBlocking), new Action<object, object>(SetBlocking));
            base.AddAccessor("Title", new Func<object, object>(GetTitle), new Action<object, object>(SetTitle));
            base.AddAccessor("Name", new Func<object, object>(GetName), new Action<object, object>(SetName));
            base.AddAccessor("Color", new Func<object, object>(GetColor), new Action<object, object>(SetColor));
            base.AddAccessor("Bounds", new Func<object, object>(GetBounds), new Action<object, object>(SetBounds));
            // LoopEnd is registered with the same Bounds value type as the Bounds entry above it,
            // not with a separate type.
            base.AddAccessor("LoopEnd", new Func<object, object>(GetLoopEnd), new Action<object, object>(SetLoopEnd));
            base.AddAccessor("InnerText", new Func<object, object>(GetInnerText), new Action<object, object>(SetInnerText));
            base.AddAccessor("ExecutionInputs", new Func<object, object>(GetExecutionInputs), new Action<object, object>(SetExecutionInputs));
            base.AddAccessor("ExecutionOutputs", new Func<object, object>(GetExecutionOutputs), new Action<object, object>(SetExecutionOutputs));
            base.AddAccessor("AllParameters", new Func<object, object>(GetAllParameters), new Action<object, object>(SetAllParameters));
            base.AddAccessor("Inputs", new Func<object, object>(GetInputs), new Action<object, object>(SetInputs));
            // ExecutionScriptNodes and OutputScriptNodes take ScriptNode arrays, while the other
            // array-valued entries take GraphNodeConnectorModel arrays.
            base.AddAccessor("ExecutionScriptNodes", new Func<object, object>(GetExecutionScriptNodes), new Action<object, object>(SetExecutionScriptNodes));
            base.AddAccessor("OutputScriptNodes", new Func<object, object>(GetOutputScriptNodes), new Action<object, object>(SetOutputScriptNodes));
            base.AddAccessor("Hint", new Func<object, object>(GetHint), new Action<object, object>(SetHint));
            base.AddAccessor("Id", new Func<object, object>(GetId), new Action<object, object>(SetId));
            base.AddAccessor("Await", new Func<object, object>(GetAwait), new Action<object, object>(SetAwait));
            base.AddAccessor("LocalizationId", new Func<object, object>(GetLocalizationId), new Action<object, object>(SetLocalizationId));
            base.AddAccessor("Breakpoint", new Func<object, object>(GetBreakpoint), new Action<object, object>(SetBreakpoint));
            base.AddAccessor("Comment", new Func<object, object>(GetComment), new Action<object, object>(SetComment));
            base.AddAccessor("Outputs", new Func<object, object>(GetOutputs), new Action<object, object>(SetOutputs));
            base.AddAccessor("Error", new Func<object, object>(GetError), new Action<object, object>(SetError));
        }

        /// <summary>
        /// If instance is null or some other type, `as` yields null and the property read throws
        /// NullReferenceException rather than InvalidCastException; an int result comes back boxed
        /// as object.
        /// </summary>
        private object GetDrawOrder(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).DrawOrder;
        }

        /// <summary>
        /// (int)value is an unboxing, so only a boxed int passes: value = 5 assigns 5, value = 5L
        /// throws InvalidCastException, and value = null throws NullReferenceException.
        /// </summary>
        private void SetDrawOrder(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).DrawOrder = (int)value;
        }

        private object GetBlocking(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Blocking;
        }

        /// <summary>
        /// Unboxing to bool accepts only a boxed bool; passing null throws NullReferenceException,
        /// and a string such as "true" throws InvalidCastException because nothing parses it.
        /// </summary>
        private void SetBlocking(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Blocking = (bool)value;
        }

        private object GetTitle(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Title;
        }

        /// <summary>
        /// A string cast lets null through, so Title can be cleared to null; a non-string value
        /// such as 42 throws InvalidCastException, because ToString is never called.
        /// </summary>
        private void SetTitle(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Title = (string)value;
        }

        private object GetName(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Name;
        }

        /// <summary>
        /// Same string rule as SetTitle: null is assigned as is and any other non-string type
        /// throws.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Name = (string)value;
        }

        private object GetColor(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Color;
        }

        /// <summary>
        /// Color is cast to the exact RenriNex.Mathematics.Color type. The value must already
        /// be that type, because no conversion from other colour forms happens here.
        /// </summary>
        private void SetColor(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Color = (RenriNex.Mathematics.Color)value;
        }

        private object GetBounds(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Bounds;
        }

        /// <summary>
        /// As with Color, the value must already be a RenriNex.Mathematics.Geometry.Bounds; no
        /// conversion from other shapes or tuples happens here.
        /// </summary>
        private void SetBounds(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Bounds = (RenriNex.Mathematics.Geometry.Bounds)value;
        }

        private object GetLoopEnd(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).LoopEnd;
        }

        /// <summary>
        /// Because LoopEnd shares the Bounds type, a value returned by GetBounds can be passed
        /// straight in here.
        /// </summary>
        private void SetLoopEnd(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).LoopEnd = (RenriNex.Mathematics.Geometry.Bounds)value;
        }

        private object GetInnerText(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).InnerText;
        }

        /// <summary>
        /// The cast checks the array's runtime type, not its elements: an object[] holding only
        /// strings still throws InvalidCastException, while a string[] or null is accepted.
        /// </summary>
        private void SetInnerText(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).InnerText = (string[])value;
        }

        private object GetExecutionInputs(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).ExecutionInputs;
        }

        /// <summary>
        /// Needs an actual GraphNodeConnectorModel[] or null; a List of connectors is not converted
        /// and throws InvalidCastException. The same rule holds for ExecutionOutputs,
        /// AllParameters, Inputs and Outputs.
        /// </summary>
        private void SetExecutionInputs(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).ExecutionInputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetExecutionOutputs(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).ExecutionOutputs;
        }

        private void SetExecutionOutputs(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).ExecutionOutputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetAllParameters(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).AllParameters;
        }

        private void SetAllParameters(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).AllParameters = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetInputs(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Inputs;
        }

        private void SetInputs(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Inputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetExecutionScriptNodes(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).ExecutionScriptNodes;
        }

        /// <summary>
        /// Needs a ScriptNode[] or null; a GraphNodeConnectorModel[] is rejected even though the
        /// connector entries above accept that type.
        /// </summary>
        private void SetExecutionScriptNodes(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).ExecutionScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value;
        }

        private object GetOutputScriptNodes(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).OutputScriptNodes;
        }

        private void SetOutputScriptNodes(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).OutputScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value;
        }

        private object GetHint(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Hint;
        }

        /// <summary>
        /// Hint follows the string rule: null passes, other types throw InvalidCastException.
        /// </summary>
        private void SetHint(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Hint = (string)value;
        }

        private object GetId(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Id;
        }

        /// <summary>
        /// Id is cast like every other string; the cast does not check whether the id is empty or
        /// unique.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Id = (string)value;
        }

        private object GetAwait(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Await;
        }

        /// <summary>
        /// Await unboxes to bool, so a boxed 0 or 1 int throws InvalidCastException instead of
        /// mapping to false or true.
        /// </summary>
        private void SetAwait(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Await = (bool)value;
        }

        private object GetLocalizationId(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).LocalizationId;
        }

        /// <summary>
        /// LocalizationId follows the string rule; null passes through unchanged.
        /// </summary>
        private void SetLocalizationId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).LocalizationId = (string)value;
        }

        private object GetBreakpoint(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Breakpoint;
        }

        /// <summary>
        /// Breakpoint has the same bool unboxing rule as Blocking and Await, so null throws
        /// NullReferenceException.
        /// </summary>
        private void SetBreakpoint(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Breakpoint = (bool)value;
        }

        private object GetComment(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Comment;
        }

        /// <summary>
        /// Comment follows the string rule; the value is assigned without trimming or a length
        /// check.
        /// </summary>
        private void SetComment(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Comment = (string)value;
        }

        private object GetOutputs(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Outputs;
        }

        /// <summary>
        /// Outputs has the same array rule as Inputs: a GraphNodeConnectorModel[] or null is
        /// accepted, and any other collection throws.
        /// </summary>
        private void SetOutputs(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Outputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetError(object instance)
        {
            // Last registered getter; like the others it boxes the bool result and throws
            // NullReferenceException for a null or foreign instance.
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Error;
        }

        /// <summary>
        /// Error unboxes to bool like the other flags; a null value throws before the property is
        /// touched, so the model is left unchanged.
        /// </summary>
        private void SetError(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinAsyncOperationModel).Error = (bool)value;
        }
    }
}
