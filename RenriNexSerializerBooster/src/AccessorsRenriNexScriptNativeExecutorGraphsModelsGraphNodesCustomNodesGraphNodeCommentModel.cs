/*
 * Maps each named member of a GraphNodeCommentModel to a pair of untyped getter and setter
 * delegates, so code that holds only an object and a member name can read or write that member.
 * The constructor passes every pair to the base class's AddAccessor through Register, one pair per
 * name. After construction the class keeps no state of its own. Every getter and setter first
 * narrows the object with Node, then either reads the member or casts the incoming value to the
 * member's type and assigns it.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// The string given with each pair is the only link here between a name and its delegates.
    /// Renaming a member of the node model therefore means editing both the string and the matching
    /// Get and Set methods.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeCommentModel : ReflectionAccessors
    {
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeCommentModel()
        {
            // Twenty registrations, each name used once, and each string equals the property it
            // wraps: "DrawOrder" reads and writes DrawOrder.
            Register("DrawOrder", GetDrawOrder, SetDrawOrder);
            Register("Blocking", GetBlocking, SetBlocking);
            Register("Title", GetTitle, SetTitle);
            Register("Name", GetName, SetName);
            Register("Color", GetColor, SetColor);
            Register("Bounds", GetBounds, SetBounds);
            Register("LoopEnd", GetLoopEnd, SetLoopEnd);
            Register("InnerText", GetInnerText, SetInnerText);
            Register("ExecutionInputs", GetExecutionInputs, SetExecutionInputs);
            Register("ExecutionOutputs", GetExecutionOutputs, SetExecutionOutputs);
            Register("AllParameters", GetAllParameters, SetAllParameters);
            Register("Inputs", GetInputs, SetInputs);
            Register("ExecutionScriptNodes", GetExecutionScriptNodes, SetExecutionScriptNodes);
            Register("OutputScriptNodes", GetOutputScriptNodes, SetOutputScriptNodes);
            Register("Hint", GetHint, SetHint);
            Register("Id", GetId, SetId);
            Register("Text", GetText, SetText);
            Register("Comment", GetComment, SetComment);
            Register("Outputs", GetOutputs, SetOutputs);
            Register("Error", GetError, SetError);
        }

        /// <summary>
        /// Fixes the delegate shapes. A getter takes the target object and returns the member as
        /// object. A setter takes the target and the new value.
        /// </summary>
        private void Register(string name, Func<object, object> getter, Action<object, object> setter)
        {
            base.AddAccessor(name, getter, setter);
        }

        /// <summary>
        /// Uses as rather than a cast, so an object of another type yields null. The caller's
        /// member access then throws NullReferenceException instead of InvalidCastException.
        /// </summary>
        private static GraphNodeCommentModel Node(object instance)
        {
            return instance as GraphNodeCommentModel;
        }

        private object GetDrawOrder(object instance)
        {
            // Value-type members such as this int come back boxed, so each read allocates a new
            // box.
            return Node(instance).DrawOrder;
        }

        private void SetDrawOrder(object instance, object value)
        {
            // Unboxing needs a boxed int exactly. A boxed long throws InvalidCastException, and
            // null throws NullReferenceException.
            Node(instance).DrawOrder = (int)value;
        }

        private object GetBlocking(object instance)
        {
            return Node(instance).Blocking;
        }

        private void SetBlocking(object instance, object value)
        {
            // Same unboxing rule as DrawOrder, but for bool. A boxed int such as 1 is not accepted
            // as true and throws InvalidCastException.
            Node(instance).Blocking = (bool)value;
        }

        private object GetTitle(object instance)
        {
            return Node(instance).Title;
        }

        private void SetTitle(object instance, object value)
        {
            // A string cast accepts null, so passing null clears Title. Any non-string value
            // throws InvalidCastException.
            Node(instance).Title = (string)value;
        }

        private object GetName(object instance)
        {
            return Node(instance).Name;
        }

        private void SetName(object instance, object value)
        {
            Node(instance).Name = (string)value;
        }

        private object GetColor(object instance)
        {
            return Node(instance).Color;
        }

        private void SetColor(object instance, object value)
        {
            Node(instance).Color = (Color)value;
        }

        private object GetBounds(object instance)
        {
            return Node(instance).Bounds;
        }

        private void SetBounds(object instance, object value)
        {
            Node(instance).Bounds = (Bounds)value;
        }

        private object GetLoopEnd(object instance)
        {
            return Node(instance).LoopEnd;
        }

        private void SetLoopEnd(object instance, object value)
        {
            Node(instance).LoopEnd = (Bounds)value;
        }

        private object GetInnerText(object instance)
        {
            return Node(instance).InnerText;
        }

        private void SetInnerText(object instance, object value)
        {
            // The runtime array must be string[]. An object[] that happens to hold only strings
            // still throws InvalidCastException, and null is accepted.
            Node(instance).InnerText = (string[])value;
        }

        private object GetExecutionInputs(object instance)
        {
            return Node(instance).ExecutionInputs;
        }

        private void SetExecutionInputs(object instance, object value)
        {
            // Through array covariance this accepts an array of GraphNodeConnectorModel or of any
            // type derived from it. The same cast rule applies to the four other connector-array
            // setters.
            Node(instance).ExecutionInputs = (GraphNodeConnectorModel[])value;
        }

        private object GetExecutionOutputs(object instance)
        {
            return Node(instance).ExecutionOutputs;
        }

        private void SetExecutionOutputs(object instance, object value)
        {
            Node(instance).ExecutionOutputs = (GraphNodeConnectorModel[])value;
        }

        private object GetAllParameters(object instance)
        {
            return Node(instance).AllParameters;
        }

        private void SetAllParameters(object instance, object value)
        {
            Node(instance).AllParameters = (GraphNodeConnectorModel[])value;
        }

        private object GetInputs(object instance)
        {
            return Node(instance).Inputs;
        }

        private void SetInputs(object instance, object value)
        {
            Node(instance).Inputs = (GraphNodeConnectorModel[])value;
        }

        private object GetExecutionScriptNodes(object instance)
        {
            return Node(instance).ExecutionScriptNodes;
        }

        private void SetExecutionScriptNodes(object instance, object value)
        {
            // ScriptNode arrays follow the same cast rules as the connector arrays: null passes
            // and unrelated array types throw.
            Node(instance).ExecutionScriptNodes = (ScriptNode[])value;
        }

        private object GetOutputScriptNodes(object instance)
        {
            return Node(instance).OutputScriptNodes;
        }

        private void SetOutputScriptNodes(object instance, object value)
        {
            Node(instance).OutputScriptNodes = (ScriptNode[])value;
        }

        private object GetHint(object instance)
        {
            return Node(instance).Hint;
        }

        private void SetHint(object instance, object value)
        {
            Node(instance).Hint = (string)value;
        }

        private object GetId(object instance)
        {
            return Node(instance).Id;
        }

        private void SetId(object instance, object value)
        {
            // Id is cast like any other string member. Nothing here checks it for uniqueness or
            // emptiness.
            Node(instance).Id = (string)value;
        }

        private object GetText(object instance)
        {
            return Node(instance).Text;
        }

        private void SetText(object instance, object value)
        {
            // Text takes a string[] like InnerText, while Comment below takes a single string, so
            // callers must box the matching shape for each name.
            Node(instance).Text = (string[])value;
        }

        private object GetComment(object instance)
        {
            return Node(instance).Comment;
        }

        private void SetComment(object instance, object value)
        {
            Node(instance).Comment = (string)value;
        }

        private object GetOutputs(object instance)
        {
            return Node(instance).Outputs;
        }

        private void SetOutputs(object instance, object value)
        {
            Node(instance).Outputs = (GraphNodeConnectorModel[])value;
        }

        private object GetError(object instance)
        {
            return Node(instance).Error;
        }

        private void SetError(object instance, object value)
        {
            // Error, like Blocking, needs a boxed bool. Passing null throws NullReferenceException
            // during unboxing, before the assignment runs.
            Node(instance).Error = (bool)value;
        }
    }
}
