/*
 * Exposes the properties of a GraphNodeGoTo graph node through name-keyed get/set delegates, so a
 * serializer can read and write them by string name without runtime reflection over the type. The
 * constructor hands each property name and its getter/setter pair to the ReflectionAccessors base
 * class. Every getter and setter receives the node as a plain Object, casts it with "as", and
 * reads or writes one property. Getters return the property value as Object, boxing Int32 and
 * Boolean values. Setters cast the incoming Object back to the property's declared type.
 */
using System;

using RenriNex.Engine.StaticReflection;

using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Holds no state of its own; all the registered delegates are instance methods that act only
    /// on the instance passed to them, so one accessors object can serve any number of nodes.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeGoTo : ReflectionAccessors
    {
        // Initializers

        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeGoTo()
        {
            // Each string key matches the property name read and written by the two methods
            // registered with it. Adding a property to the node means adding a get/set pair below
            // and one AddAccessor call here.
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
            AddAccessor("LabelName", GetLabelName, SetLabelName);
            AddAccessor("Breakpoint", GetBreakpoint, SetBreakpoint);
            AddAccessor("Comment", GetComment, SetComment);
            AddAccessor("Outputs", GetOutputs, SetOutputs);
            AddAccessor("Error", GetError, SetError);
        }

        // Accessors

        private Object GetDrawOrder(Object instance)
        {
            // If instance is not a GraphNodeGoTo, "as" yields null and the property read throws
            // NullReferenceException rather than InvalidCastException. The Int32 result is boxed
            // into a new object, so changing that object does not change the node.
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).DrawOrder;
        }

        /// <summary>
        /// The cast unboxes, so value must be a boxed Int32 exactly: a boxed Int64 or Int16 throws
        /// InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        private void SetDrawOrder(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).DrawOrder = (System.Int32)value;
        }

        private Object GetBlocking(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Blocking;
        }

        /// <summary>
        /// Same unboxing rule as DrawOrder: only a boxed Boolean is accepted, and a null value
        /// throws.
        /// </summary>
        private void SetBlocking(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Blocking = (System.Boolean)value;
        }

        private Object GetTitle(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Title;
        }

        /// <summary>
        /// A String cast is a reference conversion, so null is accepted and stored as null, while
        /// any non-string object throws InvalidCastException.
        /// </summary>
        private void SetTitle(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Title = (System.String)value;
        }

        private Object GetName(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Name;
        }

        private void SetName(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Name = (System.String)value;
        }

        private Object GetColor(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Color;
        }

        /// <summary>
        /// A cast from Object cannot invoke a user-defined conversion, so value must already be a
        /// Color (or a type deriving from it), not something convertible to one.
        /// </summary>
        private void SetColor(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Color = (Color)value;
        }

        private Object GetBounds(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Bounds;
        }

        private void SetBounds(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Bounds = (Bounds)value;
        }

        private Object GetLoopEnd(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).LoopEnd;
        }

        /// <summary>
        /// LoopEnd has the same declared type as Bounds, so a value read through either accessor
        /// can be written through the other.
        /// </summary>
        private void SetLoopEnd(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).LoopEnd = (Bounds)value;
        }

        private Object GetInnerText(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).InnerText;
        }

        /// <summary>
        /// The cast does not copy the array; the node ends up holding the caller's array, so later
        /// edits to it by the caller are visible on the node. An Object[] holding strings is not a
        /// String[] and throws InvalidCastException.
        /// </summary>
        private void SetInnerText(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).InnerText = (System.String[])value;
        }

        private Object GetExecutionInputs(Object instance)
        {
            // Passes through whatever the property getter returns without making a copy of the
            // array.
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).ExecutionInputs;
        }

        /// <summary>
        /// ExecutionInputs, ExecutionOutputs, AllParameters, Inputs and Outputs all take
        /// GraphNodeConnectorModel[], so the same array reference may be assigned to more than one
        /// of them; each setter stores what it is given.
        /// </summary>
        private void SetExecutionInputs(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).ExecutionInputs = (Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private Object GetExecutionOutputs(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).ExecutionOutputs;
        }

        private void SetExecutionOutputs(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).ExecutionOutputs = (Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private Object GetAllParameters(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).AllParameters;
        }

        private void SetAllParameters(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).AllParameters = (Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private Object GetInputs(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Inputs;
        }

        private void SetInputs(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Inputs = (Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private Object GetExecutionScriptNodes(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).ExecutionScriptNodes;
        }

        /// <summary>
        /// Takes ScriptNode[], not GraphNodeConnectorModel[]; passing a connector array here throws
        /// InvalidCastException.
        /// </summary>
        private void SetExecutionScriptNodes(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).ExecutionScriptNodes = (Script.NativeExecutor.ScriptNode[])value;
        }

        private Object GetOutputScriptNodes(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).OutputScriptNodes;
        }

        /// <summary>
        /// Same ScriptNode[] type as ExecutionScriptNodes; null is stored as null.
        /// </summary>
        private void SetOutputScriptNodes(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).OutputScriptNodes = (Script.NativeExecutor.ScriptNode[])value;
        }

        private Object GetHint(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Hint;
        }

        private void SetHint(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Hint = (System.String)value;
        }

        private Object GetId(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Id;
        }

        /// <summary>
        /// Id is set like any other string property here; no uniqueness or format check happens in
        /// this accessor.
        /// </summary>
        private void SetId(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Id = (System.String)value;
        }

        private Object GetLabelName(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).LabelName;
        }

        /// <summary>
        /// LabelName is stored as given; null and empty strings pass the cast unchanged.
        /// </summary>
        private void SetLabelName(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).LabelName = (System.String)value;
        }

        private Object GetBreakpoint(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Breakpoint;
        }

        /// <summary>
        /// Boolean unboxing: a null or non-Boolean value throws before the node is touched.
        /// </summary>
        private void SetBreakpoint(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Breakpoint = (System.Boolean)value;
        }

        private Object GetComment(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Comment;
        }

        private void SetComment(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Comment = (System.String)value;
        }

        private Object GetOutputs(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Outputs;
        }

        private void SetOutputs(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Outputs = (Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private Object GetError(Object instance)
        {
            return (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Error;
        }

        /// <summary>
        /// Error follows the same Boolean unboxing rule as Blocking and Breakpoint.
        /// </summary>
        private void SetError(Object instance, Object value)
        {
            (instance as Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeGoTo).Error = (System.Boolean)value;
        }
    }
}
