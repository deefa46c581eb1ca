/*
 * Exposes each property of a GraphNodeStaticCallScript as a pair of untyped delegates, so code
 * holding only an object and a property name can read or write that property. The constructor
 * passes each name, with its getter and setter, to AddAccessor from the ReflectionAccessors base.
 * Every getter takes the instance as object and returns the property value as object. Every setter
 * casts the instance and the new value back to their declared types before assigning. The class
 * keeps no state of its own beyond what those calls hand to the base.
 */
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using System;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// All name, getter and setter pairings are fixed in the constructor. A property added to
    /// GraphNodeStaticCallScript gets no accessor here until a matching AddAccessor call and method
    /// pair are written.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeStaticCallScript : ReflectionAccessors
    {
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeStaticCallScript()
        {
            // The 22 string keys match the property names that the paired methods read and write.
            // A mistyped key is not caught by the compiler, because only the delegates are
            // type-checked.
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
            AddAccessor("Await", GetAwait, SetAwait);
            AddAccessor("Url", GetUrl, SetUrl);
            AddAccessor("Breakpoint", GetBreakpoint, SetBreakpoint);
            AddAccessor("Comment", GetComment, SetComment);
            AddAccessor("Outputs", GetOutputs, SetOutputs);
            AddAccessor("Error", GetError, SetError);
        }

        /// <summary>
        /// The `as` cast yields null when the instance is not a GraphNodeStaticCallScript, so the
        /// member access then throws NullReferenceException rather than InvalidCastException. Every
        /// accessor below behaves the same way.
        /// </summary>
        object GetDrawOrder(object instance)
        {
            // The Int32 result is boxed to object on return.
            return (instance as GraphNodeStaticCallScript).DrawOrder;
        }

        /// <summary>
        /// The value must be a boxed Int32 exactly. Unboxing a boxed long or short throws
        /// InvalidCastException, and a null value throws NullReferenceException.
        /// </summary>
        void SetDrawOrder(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).DrawOrder = (Int32)value;
        }

        object GetBlocking(object instance)
        {
            return (instance as GraphNodeStaticCallScript).Blocking;
        }

        /// <summary>
        /// The same unboxing rule as SetDrawOrder applies here for Boolean, and again in SetAwait,
        /// SetBreakpoint and SetError.
        /// </summary>
        void SetBlocking(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).Blocking = (Boolean)value;
        }

        object GetTitle(object instance)
        {
            return (instance as GraphNodeStaticCallScript).Title;
        }

        /// <summary>
        /// For String and array properties, a null value passes the cast and is stored as null. A
        /// value of any other non-matching type throws InvalidCastException.
        /// </summary>
        void SetTitle(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).Title = (String)value;
        }

        object GetName(object instance)
        {
            return (instance as GraphNodeStaticCallScript).Name;
        }

        void SetName(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).Name = (String)value;
        }

        object GetColor(object instance)
        {
            return (instance as GraphNodeStaticCallScript).Color;
        }

        void SetColor(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).Color = (Color)value;
        }

        object GetBounds(object instance)
        {
            return (instance as GraphNodeStaticCallScript).Bounds;
        }

        void SetBounds(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).Bounds = (Bounds)value;
        }

        object GetLoopEnd(object instance)
        {
            return (instance as GraphNodeStaticCallScript).LoopEnd;
        }

        /// <summary>
        /// LoopEnd is set from a Bounds value, the same type that SetBounds takes.
        /// </summary>
        void SetLoopEnd(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).LoopEnd = (Bounds)value;
        }

        object GetInnerText(object instance)
        {
            return (instance as GraphNodeStaticCallScript).InnerText;
        }

        /// <summary>
        /// The value must be created as a String[]. An object[] holding only strings is still
        /// rejected with InvalidCastException.
        /// </summary>
        void SetInnerText(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).InnerText = (String[])value;
        }

        object GetExecutionInputs(object instance)
        {
            return (instance as GraphNodeStaticCallScript).ExecutionInputs;
        }

        /// <summary>
        /// ExecutionInputs, ExecutionOutputs, AllParameters, Inputs and Outputs all take
        /// GraphNodeConnectorModel[]. Through array covariance, an array whose element type derives
        /// from GraphNodeConnectorModel also passes the cast.
        /// </summary>
        void SetExecutionInputs(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).ExecutionInputs = (GraphNodeConnectorModel[])value;
        }

        object GetExecutionOutputs(object instance)
        {
            return (instance as GraphNodeStaticCallScript).ExecutionOutputs;
        }

        void SetExecutionOutputs(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).ExecutionOutputs = (GraphNodeConnectorModel[])value;
        }

        object GetAllParameters(object instance)
        {
            return (instance as GraphNodeStaticCallScript).AllParameters;
        }

        void SetAllParameters(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).AllParameters = (GraphNodeConnectorModel[])value;
        }

        object GetInputs(object instance)
        {
            return (instance as GraphNodeStaticCallScript).Inputs;
        }

        void SetInputs(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).Inputs = (GraphNodeConnectorModel[])value;
        }

        object GetExecutionScriptNodes(object instance)
        {
            return (instance as GraphNodeStaticCallScript).ExecutionScriptNodes;
        }

        /// <summary>
        /// ExecutionScriptNodes and OutputScriptNodes take ScriptNode[] under the same array cast
        /// rules as the connector arrays.
        /// </summary>
        void SetExecutionScriptNodes(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).ExecutionScriptNodes = (ScriptNode[])value;
        }

        object GetOutputScriptNodes(object instance)
        {
            return (instance as GraphNodeStaticCallScript).OutputScriptNodes;
        }

        void SetOutputScriptNodes(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).OutputScriptNodes = (ScriptNode[])value;
        }

        object GetHint(object instance)
        {
            return (instance as GraphNodeStaticCallScript).Hint;
        }

        void SetHint(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).Hint = (String)value;
        }

        object GetId(object instance)
        {
            return (instance as GraphNodeStaticCallScript).Id;
        }

        void SetId(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).Id = (String)value;
        }

        object GetAwait(object instance)
        {
            return (instance as GraphNodeStaticCallScript).Await;
        }

        void SetAwait(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).Await = (Boolean)value;
        }

        object GetUrl(object instance)
        {
            return (instance as GraphNodeStaticCallScript).Url;
        }

        void SetUrl(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).Url = (String)value;
        }

        object GetBreakpoint(object instance)
        {
            return (instance as GraphNodeStaticCallScript).Breakpoint;
        }

        void SetBreakpoint(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).Breakpoint = (Boolean)value;
        }

        object GetComment(object instance)
        {
            return (instance as GraphNodeStaticCallScript).Comment;
        }

        void SetComment(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).Comment = (String)value;
        }

        object GetOutputs(object instance)
        {
            return (instance as GraphNodeStaticCallScript).Outputs;
        }

        void SetOutputs(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).Outputs = (GraphNodeConnectorModel[])value;
        }

        object GetError(object instance)
        {
            // Like the other Boolean getters, each call boxes a new object. Two results compared
            // by reference as object are therefore never equal, even when the values match.
            return (instance as GraphNodeStaticCallScript).Error;
        }

        void SetError(object instance, object value)
        {
            (instance as GraphNodeStaticCallScript).Error = (Boolean)value;
        }

    }
}
