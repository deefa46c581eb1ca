/*
 * Exposes twenty properties of GraphNodeForeachModel under string keys, each with a getter and a
 * setter that take the node as a plain object. The constructor passes every key and delegate pair
 * to AddAccessor from the ReflectionAccessors base. Code that holds only an object and a property
 * name can then read or write these properties. Getters return the property value as object,
 * boxing Int32 and Boolean results, and setters cast the incoming object back to the declared
 * property type. Neither side checks the instance or value type, so a mismatch shows up as an
 * exception from the cast or the member access.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Holds no state of its own: all registration happens in the constructor, and the private
    /// methods only forward to the node passed in on each call.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeForeachModel : ReflectionAccessors
    {
        /// <summary>
        /// Runs every registration on construction, so each new instance of this class builds its
        /// own set of twenty delegate pairs bound to that instance.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeForeachModel()
        {
            // Each key matches the name of the property its delegates touch, so a property renamed
            // on GraphNodeForeachModel needs its string changed here as well.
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
        /// Every getter uses an as cast, so a null instance or one of another type becomes null,
        /// and the property read that follows throws NullReferenceException rather than
        /// InvalidCastException.
        /// </summary>
        private object GetDrawOrder(object instance)
        {
            return (instance as GraphNodeForeachModel).DrawOrder;
        }

        /// <summary>
        /// Unboxing with (Int32) needs a boxed Int32 exactly: a boxed long or short throws
        /// InvalidCastException, and null throws NullReferenceException. The Boolean setters behave
        /// the same way.
        /// </summary>
        private void SetDrawOrder(object instance, object value)
        {
            (instance as GraphNodeForeachModel).DrawOrder = (Int32)value;
        }

        private object GetBlocking(object instance)
        {
            return (instance as GraphNodeForeachModel).Blocking;
        }

        private void SetBlocking(object instance, object value)
        {
            (instance as GraphNodeForeachModel).Blocking = (Boolean)value;
        }

        private object GetTitle(object instance)
        {
            return (instance as GraphNodeForeachModel).Title;
        }

        /// <summary>
        /// A reference cast such as (String) lets null through, so a null value is assigned to
        /// Title as is, while a non-string value throws InvalidCastException.
        /// </summary>
        private void SetTitle(object instance, object value)
        {
            (instance as GraphNodeForeachModel).Title = (String)value;
        }

        private object GetName(object instance)
        {
            return (instance as GraphNodeForeachModel).Name;
        }

        private void SetName(object instance, object value)
        {
            (instance as GraphNodeForeachModel).Name = (String)value;
        }

        private object GetColor(object instance)
        {
            return (instance as GraphNodeForeachModel).Color;
        }

        private void SetColor(object instance, object value)
        {
            (instance as GraphNodeForeachModel).Color = (Color)value;
        }

        private object GetBounds(object instance)
        {
            return (instance as GraphNodeForeachModel).Bounds;
        }

        private void SetBounds(object instance, object value)
        {
            (instance as GraphNodeForeachModel).Bounds = (Bounds)value;
        }

        private object GetLoopEnd(object instance)
        {
            return (instance as GraphNodeForeachModel).LoopEnd;
        }

        /// <summary>
        /// LoopEnd is cast to Bounds just like the Bounds property, so both setters expect the same
        /// kind of value.
        /// </summary>
        private void SetLoopEnd(object instance, object value)
        {
            (instance as GraphNodeForeachModel).LoopEnd = (Bounds)value;
        }

        private object GetInnerText(object instance)
        {
            return (instance as GraphNodeForeachModel).InnerText;
        }

        /// <summary>
        /// A String[] cast passes null through and rejects any other array type, such as an
        /// object[] even when every element is a string.
        /// </summary>
        private void SetInnerText(object instance, object value)
        {
            (instance as GraphNodeForeachModel).InnerText = (String[])value;
        }

        private object GetExecutionInputs(object instance)
        {
            return (instance as GraphNodeForeachModel).ExecutionInputs;
        }

        /// <summary>
        /// Array covariance lets an array whose runtime element type derives from
        /// GraphNodeConnectorModel pass this cast, along with null.
        /// </summary>
        private void SetExecutionInputs(object instance, object value)
        {
            (instance as GraphNodeForeachModel).ExecutionInputs = (GraphNodeConnectorModel[])value;
        }

        private object GetExecutionOutputs(object instance)
        {
            return (instance as GraphNodeForeachModel).ExecutionOutputs;
        }

        private void SetExecutionOutputs(object instance, object value)
        {
            (instance as GraphNodeForeachModel).ExecutionOutputs = (GraphNodeConnectorModel[])value;
        }

        private object GetAllParameters(object instance)
        {
            return (instance as GraphNodeForeachModel).AllParameters;
        }

        private void SetAllParameters(object instance, object value)
        {
            (instance as GraphNodeForeachModel).AllParameters = (GraphNodeConnectorModel[])value;
        }

        private object GetInputs(object instance)
        {
            return (instance as GraphNodeForeachModel).Inputs;
        }

        private void SetInputs(object instance, object value)
        {
            (instance as GraphNodeForeachModel).Inputs = (GraphNodeConnectorModel[])value;
        }

        private object GetExecutionScriptNodes(object instance)
        {
            return (instance as GraphNodeForeachModel).ExecutionScriptNodes;
        }

        /// <summary>
        /// The same array rule applies here: ScriptNode[], an array of a type derived from it, or
        /// null pass, and anything else throws.
        /// </summary>
        private void SetExecutionScriptNodes(object instance, object value)
        {
            (instance as GraphNodeForeachModel).ExecutionScriptNodes = (ScriptNode[])value;
        }

        private object GetOutputScriptNodes(object instance)
        {
            return (instance as GraphNodeForeachModel).OutputScriptNodes;
        }

        private void SetOutputScriptNodes(object instance, object value)
        {
            (instance as GraphNodeForeachModel).OutputScriptNodes = (ScriptNode[])value;
        }

        private object GetHint(object instance)
        {
            return (instance as GraphNodeForeachModel).Hint;
        }

        private void SetHint(object instance, object value)
        {
            (instance as GraphNodeForeachModel).Hint = (String)value;
        }

        private object GetId(object instance)
        {
            return (instance as GraphNodeForeachModel).Id;
        }

        /// <summary>
        /// Id goes through the same unchecked path as the other strings, so null or a repeated
        /// value reaches the node's property with no check at this level.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as GraphNodeForeachModel).Id = (String)value;
        }

        private object GetBreakpoint(object instance)
        {
            return (instance as GraphNodeForeachModel).Breakpoint;
        }

        private void SetBreakpoint(object instance, object value)
        {
            (instance as GraphNodeForeachModel).Breakpoint = (Boolean)value;
        }

        private object GetComment(object instance)
        {
            return (instance as GraphNodeForeachModel).Comment;
        }

        private void SetComment(object instance, object value)
        {
            (instance as GraphNodeForeachModel).Comment = (String)value;
        }

        private object GetOutputs(object instance)
        {
            return (instance as GraphNodeForeachModel).Outputs;
        }

        private void SetOutputs(object instance, object value)
        {
            (instance as GraphNodeForeachModel).Outputs = (GraphNodeConnectorModel[])value;
        }

        private object GetError(object instance)
        {
            return (instance as GraphNodeForeachModel).Error;
        }

        /// <summary>
        /// GetError returns a boxed Boolean, which is exactly the type this unboxing cast needs; a
        /// boxed value of any other type throws InvalidCastException.
        /// </summary>
        private void SetError(object instance, object value)
        {
            (instance as GraphNodeForeachModel).Error = (Boolean)value;
        }
    }
}
