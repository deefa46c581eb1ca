/*
 * Exposes the members of a GraphNodeReturnModel as named pairs of untyped get and set methods
 * registered with the ReflectionAccessors base class. The constructor hands each name string to
 * AddAccessor together with its two private methods. Each getter takes the instance as object,
 * converts it with `as` to GraphNodeReturnModel, and reads the member through GraphNodeModel,
 * GraphIdModel or GraphNodeExecutoinModel, boxing value-type results. Each setter converts the
 * instance the same way, then casts or unboxes the incoming object to the member's type before
 * assigning. The class keeps no fields of its own.
 */
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeReturnModel
        : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        /// <summary>
        /// A name string is tied to its methods only by these calls and is never checked against
        /// the member, so "LoopEnd" reaches GetLoopEnd and SetLoopEnd solely because this list
        /// pairs them.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeReturnModel()
        {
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
            // Id and Breakpoint are the only entries whose methods reach the member through a type
            // other than GraphNodeModel: GraphIdModel for Id and GraphNodeExecutoinModel for
            // Breakpoint.
            AddAccessor("Id", GetId, SetId);
            AddAccessor("Breakpoint", GetBreakpoint, SetBreakpoint);
            AddAccessor("Comment", GetComment, SetComment);
            AddAccessor("Outputs", GetOutputs, SetOutputs);
            AddAccessor("Error", GetError, SetError);
        }

        /// <summary>
        /// If instance is not a GraphNodeReturnModel, `as` yields null, the cast of null to
        /// GraphNodeModel still succeeds, and the property access throws NullReferenceException;
        /// every getter and setter below behaves this way. The int result is boxed into the
        /// returned object.
        /// </summary>
        private object GetDrawOrder(object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeReturnModel)).DrawOrder;
        }

        /// <summary>
        /// The (int) is an unboxing conversion, so value must be a boxed int exactly: a boxed long
        /// or short throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        private void SetDrawOrder(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeReturnModel)).DrawOrder = (int)(value);
        }

        private object GetBlocking(object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeReturnModel)).Blocking;
        }

        /// <summary>
        /// As with DrawOrder, value must be a boxed bool; null or any other boxed type throws.
        /// </summary>
        private void SetBlocking(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeReturnModel)).Blocking = (bool)(value);
        }

        private object GetTitle(object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeReturnModel)).Title;
        }

        /// <summary>
        /// String members such as Title accept null, because casting null to string succeeds and
        /// simply assigns null.
        /// </summary>
        private void SetTitle(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeReturnModel)).Title = (string)(value);
        }

        private object GetName(object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeReturnModel)).Name;
        }

        private void SetName(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeReturnModel)).Name = (string)(value);
        }

        private object GetColor(object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeReturnModel)).Color;
        }

        /// <summary>
        /// Casting from object applies no user-defined conversions, so value must already be a
        /// Color; any other color or vector type throws InvalidCastException.
        /// </summary>
        private void SetColor(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeReturnModel)).Color = (Color)(value);
        }

        private object GetBounds(object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeReturnModel)).Bounds;
        }

        private void SetBounds(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeReturnModel)).Bounds = (Bounds)(value);
        }

        private object GetLoopEnd(object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeReturnModel)).LoopEnd;
        }

        /// <summary>
        /// LoopEnd is typed as Bounds, like the Bounds member, so the incoming value is cast to
        /// Bounds here as well.
        /// </summary>
        private void SetLoopEnd(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeReturnModel)).LoopEnd = (Bounds)(value);
        }

        private object GetInnerText(object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeReturnModel)).InnerText;
        }

        /// <summary>
        /// The runtime type must be string[] or null; an object[] that happens to hold only strings
        /// still throws InvalidCastException.
        /// </summary>
        private void SetInnerText(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeReturnModel)).InnerText = (string[])(value);
        }

        private object GetExecutionInputs(object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeReturnModel)).ExecutionInputs;
        }

        /// <summary>
        /// Connector members need an actual GraphNodeConnectorModel[] (or null); a List or object[]
        /// of connectors throws InvalidCastException. The same holds for ExecutionOutputs,
        /// AllParameters, Inputs and Outputs.
        /// </summary>
        private void SetExecutionInputs(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeReturnModel)).ExecutionInputs = (GraphNodeConnectorModel[])(value);
        }

        private object GetExecutionOutputs(object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeReturnModel)).ExecutionOutputs;
        }

        private void SetExecutionOutputs(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeReturnModel)).ExecutionOutputs = (GraphNodeConnectorModel[])(value);
        }

        private object GetAllParameters(object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeReturnModel)).AllParameters;
        }

        private void SetAllParameters(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeReturnModel)).AllParameters = (GraphNodeConnectorModel[])(value);
        }

        private object GetInputs(object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeReturnModel)).Inputs;
        }

        private void SetInputs(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeReturnModel)).Inputs = (GraphNodeConnectorModel[])(value);
        }

        private object GetExecutionScriptNodes(object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeReturnModel)).ExecutionScriptNodes;
        }

        /// <summary>
        /// Script node members take a ScriptNode[] under the same rule: a null value is assigned as
        /// null, and any other collection type throws.
        /// </summary>
        private void SetExecutionScriptNodes(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeReturnModel)).ExecutionScriptNodes = (ScriptNode[])(value);
        }

        private object GetOutputScriptNodes(object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeReturnModel)).OutputScriptNodes;
        }

        private void SetOutputScriptNodes(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeReturnModel)).OutputScriptNodes = (ScriptNode[])(value);
        }

        private object GetHint(object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeReturnModel)).Hint;
        }

        private void SetHint(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeReturnModel)).Hint = (string)(value);
        }

        /// <summary>
        /// Id goes through GraphIdModel rather than GraphNodeModel. The `as` step and the null
        /// behaviour are unchanged.
        /// </summary>
        private object GetId(object instance)
        {
            return ((GraphIdModel)(instance as GraphNodeReturnModel)).Id;
        }

        private void SetId(object instance, object value)
        {
            ((GraphIdModel)(instance as GraphNodeReturnModel)).Id = (string)(value);
        }

        /// <summary>
        /// Breakpoint goes through GraphNodeExecutoinModel; the bool result is boxed like Blocking
        /// and Error.
        /// </summary>
        private object GetBreakpoint(object instance)
        {
            return ((GraphNodeExecutoinModel)(instance as GraphNodeReturnModel)).Breakpoint;
        }

        /// <summary>
        /// The value is unboxed to bool, so null or a non-bool value throws before the node is
        /// touched.
        /// </summary>
        private void SetBreakpoint(object instance, object value)
        {
            ((GraphNodeExecutoinModel)(instance as GraphNodeReturnModel)).Breakpoint = (bool)(value);
        }

        private object GetComment(object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeReturnModel)).Comment;
        }

        private void SetComment(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeReturnModel)).Comment = (string)(value);
        }

        private object GetOutputs(object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeReturnModel)).Outputs;
        }

        private void SetOutputs(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeReturnModel)).Outputs = (GraphNodeConnectorModel[])(value);
        }

        private object GetError(object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeReturnModel)).Error;
        }

        /// <summary>
        /// Error is unboxed to bool like Blocking and Breakpoint, so a string such as "true" is
        /// rejected with InvalidCastException rather than parsed.
        /// </summary>
        private void SetError(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeReturnModel)).Error = (bool)(value);
        }
    }
}
