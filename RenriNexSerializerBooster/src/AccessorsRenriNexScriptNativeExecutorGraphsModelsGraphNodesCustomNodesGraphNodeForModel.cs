/*
 * Exposes each public property of a graph node model through untyped get and set delegates, so
 * that code knowing only an object and a property name can read or write that node's values. The
 * constructor registers twenty name/getter/setter triples with the inherited AddAccessor. Every
 * getter and setter then works the same way: it casts the incoming object to
 * CustomNodes.GraphNodeForModel and reads or assigns the matching property. Callers therefore must
 * pass a real GraphNodeForModel as the instance, and a value whose runtime type matches the
 * property being set.
 */
using RenriNex.Engine.Content;
using RenriNex.Engine.StaticReflection;

using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using CustomNodes = RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;



namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Init GraphNodeForModel
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeForModel : ReflectionAccessors
    {
        /// <summary>
        /// Registration runs once per accessor object, in the constructor, so all twenty names are
        /// available as soon as the object exists.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeForModel()
        {
            // Each string key is spelled exactly like the property it reaches, so a lookup by
            // property name finds the matching pair.
            AddAccessor("DrawOrder", GetDrawOrder, SetDrawOrder);
            AddAccessor("Blocking", GetBlocking, SetBlocking);
            AddAccessor("Title", GetTitle, SetTitle);
            AddAccessor("Name", GetName, SetName);
            AddAccessor("Color", GetColor, SetColor);
            AddAccessor("Bounds", GetBounds, SetBounds);
            AddAccessor("LoopEnd", GetLoopEnd, SetLoopEnd);
            AddAccessor("InnerText", GetInnerText, SetInnerText);
            AddAccessor("ExecutionInputs", GetExecutionInputs, SetExecutionInputs);
            AddAccessor("ExecutionOutputs", GetExecutionOutputs, SetExecutionOutputs);
            AddAccessor("AllParameters", GetAllParameters, SetAllParameters);
            AddAccessor("Inputs", GetInputs, SetInputs);
            AddAccessor("ExecutionScriptNodes", GetExecutionScriptNodes, SetExecutionScriptNodes);
            AddAccessor("OutputScriptNodes", GetOutputScriptNodes, SetOutputScriptNodes);
            AddAccessor("Hint", GetHint, SetHint);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("Breakpoint", GetBreakpoint, SetBreakpoint);
            AddAccessor("Comment", GetComment, SetComment);
            AddAccessor("Outputs", GetOutputs, SetOutputs);
            AddAccessor("Error", GetError, SetError);
        }

        /// <summary>
        /// The as cast yields null for any instance that is not a GraphNodeForModel, so reading the
        /// property then throws a NullReferenceException instead of returning a value.
        /// </summary>
        private object GetDrawOrder(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).DrawOrder;
        }

        /// <summary>
        /// Unboxing needs the exact boxed type: a boxed int 5 sets DrawOrder to 5, but a boxed long
        /// 5 throws InvalidCastException, and null throws as well.
        /// </summary>
        private void SetDrawOrder(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).DrawOrder = (int)value;
        }

        /// <summary>
        /// The bool is boxed into a new object on every read, so callers compare the result by
        /// value and not by reference.
        /// </summary>
        private object GetBlocking(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).Blocking;
        }

        private void SetBlocking(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).Blocking = (bool)value;
        }

        private object GetTitle(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).Title;
        }

        /// <summary>
        /// A reference cast to string lets a null value through, so Title can be cleared; any
        /// non-string value throws InvalidCastException.
        /// </summary>
        private void SetTitle(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).Title = (string)value;
        }

        private object GetName(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).Name;
        }

        private void SetName(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).Name = (string)value;
        }

        private object GetColor(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).Color;
        }

        /// <summary>
        /// Color is cast from the RenriNex.Mathematics namespace, so the caller's value must have
        /// that exact runtime type.
        /// </summary>
        private void SetColor(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).Color = (RenriNex.Mathematics.Color)value;
        }

        private object GetBounds(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).Bounds;
        }

        private void SetBounds(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).Bounds = (RenriNex.Mathematics.Geometry.Bounds)value;
        }

        private object GetLoopEnd(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).LoopEnd;
        }

        /// <summary>
        /// LoopEnd is unboxed as the same geometry Bounds type that SetBounds uses, so one bounds
        /// value can be fed to either key.
        /// </summary>
        private void SetLoopEnd(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).LoopEnd = (RenriNex.Mathematics.Geometry.Bounds)value;
        }

        private object GetInnerText(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).InnerText;
        }

        /// <summary>
        /// InnerText takes a string array; the cast passes the caller's array reference along
        /// without copying it.
        /// </summary>
        private void SetInnerText(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).InnerText = (string[])value;
        }

        private object GetExecutionInputs(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).ExecutionInputs;
        }

        /// <summary>
        /// Arrays are reference types, so this cast does not copy the array: changes the caller
        /// later makes to the same array are visible through the property, unless the property
        /// setter itself copies.
        /// </summary>
        private void SetExecutionInputs(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).ExecutionInputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetExecutionOutputs(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).ExecutionOutputs;
        }

        private void SetExecutionOutputs(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).ExecutionOutputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetAllParameters(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).AllParameters;
        }

        /// <summary>
        /// AllParameters uses the same connector model array type as Inputs, Outputs and the
        /// execution connector keys, so one value of that type fits any of those keys.
        /// </summary>
        private void SetAllParameters(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).AllParameters = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetInputs(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).Inputs;
        }

        private void SetInputs(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).Inputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetExecutionScriptNodes(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).ExecutionScriptNodes;
        }

        /// <summary>
        /// ExecutionScriptNodes takes ScriptNode arrays from the NativeExecutor namespace, not the
        /// connector model arrays used by the input and output keys.
        /// </summary>
        private void SetExecutionScriptNodes(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).ExecutionScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value;
        }

        private object GetOutputScriptNodes(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).OutputScriptNodes;
        }

        private void SetOutputScriptNodes(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).OutputScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value;
        }

        private object GetHint(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).Hint;
        }

        private void SetHint(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).Hint = (string)value;
        }

        private object GetId(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).Id;
        }

        /// <summary>
        /// Id is assigned straight from the cast string; this accessor does not check it for
        /// uniqueness or emptiness.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).Id = (string)value;
        }

        private object GetBreakpoint(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).Breakpoint;
        }

        /// <summary>
        /// A null or non-bool value throws here before the property is touched, so a failed set
        /// leaves Breakpoint unchanged.
        /// </summary>
        private void SetBreakpoint(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).Breakpoint = (bool)value;
        }

        private object GetComment(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).Comment;
        }

        private void SetComment(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).Comment = (string)value;
        }

        private object GetOutputs(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).Outputs;
        }

        private void SetOutputs(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).Outputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        /// <summary>
        /// Error is read from the same cast pattern as the other getters, so the result is a boxed
        /// bool.
        /// </summary>
        private object GetError(object instance)
        {
            return (instance as CustomNodes.GraphNodeForModel).Error;
        }

        /// <summary>
        /// This is the last setter registered by the constructor; like the others, it requires an
        /// exact bool.
        /// </summary>
        private void SetError(object instance, object value)
        {
            (instance as CustomNodes.GraphNodeForModel).Error = (bool)value;
        }
    }
}
