/*
 * Gives name-keyed, untyped read and write access to twenty properties of GraphNodeStart. The
 * constructor passes each property name, with a getter and a setter delegate, to the base class's
 * AddAccessor. Each getter takes an object, converts it with `as` to GraphNodeStart and returns
 * the property as object, boxing value types such as int and bool. Each setter casts the incoming
 * object to the property's declared type and assigns it. Callers must pass a GraphNodeStart or a
 * derived instance, because any other object makes `as` yield null and the member access then
 * throws NullReferenceException.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Adds no fields of its own; everything it sets up goes through AddAccessor in the
    /// constructor, so the accessors exist as soon as an instance is built.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeStart : ReflectionAccessors
    {
        /// <summary>
        /// Registers twenty name and delegate triples. Each string matches the spelling of the
        /// property it reaches, and the `@` prefix changes nothing here because none of the names
        /// contain escapes.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeStart()
        {
            AddAccessor(@"DrawOrder", GetDrawOrder, SetDrawOrder);
            AddAccessor(@"Blocking", GetBlocking, SetBlocking);
            AddAccessor(@"Title", GetTitle, SetTitle);
            AddAccessor(@"Name", GetName, SetName);
            AddAccessor(@"Color", GetColor, SetColor);
            AddAccessor(@"Bounds", GetBounds, SetBounds);
            AddAccessor(@"LoopEnd", GetLoopEnd, SetLoopEnd);
            AddAccessor(@"InnerText", GetInnerText, SetInnerText);
            AddAccessor(@"ExecutionInputs", GetExecutionInputs, SetExecutionInputs);
            AddAccessor(@"ExecutionOutputs", GetExecutionOutputs, SetExecutionOutputs);
            AddAccessor(@"AllParameters", GetAllParameters, SetAllParameters);
            AddAccessor(@"Inputs", GetInputs, SetInputs);
            AddAccessor(@"ExecutionScriptNodes", GetExecutionScriptNodes, SetExecutionScriptNodes);
            AddAccessor(@"OutputScriptNodes", GetOutputScriptNodes, SetOutputScriptNodes);
            AddAccessor(@"Hint", GetHint, SetHint);
            AddAccessor(@"Id", GetId, SetId);
            AddAccessor(@"Breakpoint", GetBreakpoint, SetBreakpoint);
            AddAccessor(@"Comment", GetComment, SetComment);
            AddAccessor(@"Outputs", GetOutputs, SetOutputs);
            AddAccessor(@"Error", GetError, SetError);
        }
        /// <summary>
        /// Returns the int boxed, so a caller that unboxes must use int exactly. For example,
        /// `(long)GetDrawOrder(node)` throws InvalidCastException even though 5 would fit in a
        /// long.
        /// </summary>
        private object GetDrawOrder(object instance)
        {
            return (instance as GraphNodeStart).DrawOrder;
        }
        /// <summary>
        /// Unboxing needs a boxed int of exactly that type. A boxed long or short throws
        /// InvalidCastException, and null throws NullReferenceException, so convert numbers before
        /// calling.
        /// </summary>
        private void SetDrawOrder(object instance, object value)
        {
            (instance as GraphNodeStart).DrawOrder = (int)value;
        }
        private object GetBlocking(object instance)
        {
            return (instance as GraphNodeStart).Blocking;
        }
        /// <summary>
        /// Same unboxing rule as DrawOrder: only a boxed bool is accepted, and null throws rather
        /// than meaning false.
        /// </summary>
        private void SetBlocking(object instance, object value)
        {
            (instance as GraphNodeStart).Blocking = (bool)value;
        }
        private object GetTitle(object instance)
        {
            return (instance as GraphNodeStart).Title;
        }
        /// <summary>
        /// A null value passes the string cast and is stored as null; a non-string object throws
        /// InvalidCastException.
        /// </summary>
        private void SetTitle(object instance, object value)
        {
            (instance as GraphNodeStart).Title = (string)value;
        }
        private object GetName(object instance)
        {
            return (instance as GraphNodeStart).Name;
        }
        private void SetName(object instance, object value)
        {
            (instance as GraphNodeStart).Name = (string)value;
        }
        private object GetColor(object instance)
        {
            return (instance as GraphNodeStart).Color;
        }
        /// <summary>
        /// The value must already be a RenriNex.Mathematics.Color. No conversion from other colour
        /// forms or strings happens in this cast.
        /// </summary>
        private void SetColor(object instance, object value)
        {
            (instance as GraphNodeStart).Color = (RenriNex.Mathematics.Color)value;
        }
        private object GetBounds(object instance)
        {
            return (instance as GraphNodeStart).Bounds;
        }
        private void SetBounds(object instance, object value)
        {
            (instance as GraphNodeStart).Bounds = (RenriNex.Mathematics.Geometry.Bounds)value;
        }
        private object GetLoopEnd(object instance)
        {
            return (instance as GraphNodeStart).LoopEnd;
        }
        /// <summary>
        /// LoopEnd is declared with the same Bounds type as Bounds, so a value read through
        /// GetBounds can be written here unchanged, and the reverse also works.
        /// </summary>
        private void SetLoopEnd(object instance, object value)
        {
            (instance as GraphNodeStart).LoopEnd = (RenriNex.Mathematics.Geometry.Bounds)value;
        }
        private object GetInnerText(object instance)
        {
            return (instance as GraphNodeStart).InnerText;
        }
        /// <summary>
        /// The cast accepts only a string[] or null. A List&lt;string&gt; or object[] throws
        /// InvalidCastException, even when every element is a string.
        /// </summary>
        private void SetInnerText(object instance, object value)
        {
            (instance as GraphNodeStart).InnerText = (string[])value;
        }
        private object GetExecutionInputs(object instance)
        {
            return (instance as GraphNodeStart).ExecutionInputs;
        }
        /// <summary>
        /// ExecutionInputs, ExecutionOutputs, AllParameters, Inputs and Outputs all take
        /// GraphNodeConnectorModel[]. An array taken from one of them satisfies the cast for any of
        /// the others.
        /// </summary>
        private void SetExecutionInputs(object instance, object value)
        {
            (instance as GraphNodeStart).ExecutionInputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }
        private object GetExecutionOutputs(object instance)
        {
            return (instance as GraphNodeStart).ExecutionOutputs;
        }
        private void SetExecutionOutputs(object instance, object value)
        {
            (instance as GraphNodeStart).ExecutionOutputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }
        private object GetAllParameters(object instance)
        {
            return (instance as GraphNodeStart).AllParameters;
        }
        private void SetAllParameters(object instance, object value)
        {
            (instance as GraphNodeStart).AllParameters = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }
        private object GetInputs(object instance)
        {
            return (instance as GraphNodeStart).Inputs;
        }
        private void SetInputs(object instance, object value)
        {
            (instance as GraphNodeStart).Inputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }
        private object GetExecutionScriptNodes(object instance)
        {
            return (instance as GraphNodeStart).ExecutionScriptNodes;
        }
        /// <summary>
        /// ExecutionScriptNodes and OutputScriptNodes both take ScriptNode[]. As with the other
        /// arrays, null passes the cast, while an array of a different declared element type
        /// throws.
        /// </summary>
        private void SetExecutionScriptNodes(object instance, object value)
        {
            (instance as GraphNodeStart).ExecutionScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value;
        }
        private object GetOutputScriptNodes(object instance)
        {
            return (instance as GraphNodeStart).OutputScriptNodes;
        }
        private void SetOutputScriptNodes(object instance, object value)
        {
            (instance as GraphNodeStart).OutputScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value;
        }
        private object GetHint(object instance)
        {
            return (instance as GraphNodeStart).Hint;
        }
        private void SetHint(object instance, object value)
        {
            (instance as GraphNodeStart).Hint = (string)value;
        }
        private object GetId(object instance)
        {
            return (instance as GraphNodeStart).Id;
        }
        /// <summary>
        /// Id is set like any other string here: this setter does not check the value for emptiness
        /// or duplicates before assigning.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as GraphNodeStart).Id = (string)value;
        }
        private object GetBreakpoint(object instance)
        {
            return (instance as GraphNodeStart).Breakpoint;
        }
        /// <summary>
        /// Breakpoint, Blocking and Error are the three bool properties, and each needs a boxed
        /// bool, as in SetBlocking.
        /// </summary>
        private void SetBreakpoint(object instance, object value)
        {
            (instance as GraphNodeStart).Breakpoint = (bool)value;
        }
        private object GetComment(object instance)
        {
            return (instance as GraphNodeStart).Comment;
        }
        private void SetComment(object instance, object value)
        {
            (instance as GraphNodeStart).Comment = (string)value;
        }
        private object GetOutputs(object instance)
        {
            return (instance as GraphNodeStart).Outputs;
        }
        private void SetOutputs(object instance, object value)
        {
            (instance as GraphNodeStart).Outputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }
        private object GetError(object instance)
        {
            return (instance as GraphNodeStart).Error;
        }
        /// <summary>
        /// Last of the twenty setters. Like the others, it first applies `as` to the instance, so a
        /// non-GraphNodeStart instance fails with NullReferenceException before the bool unboxing
        /// is reached.
        /// </summary>
        private void SetError(object instance, object value)
        {
            (instance as GraphNodeStart).Error = (bool)value;
        }
    }
}
