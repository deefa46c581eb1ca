/*
 * Exposes twenty properties of a for-loop graph node model under string keys, so that callers such
 * as a serializer can read and write them through untyped delegates. The constructor pairs each
 * key with a private getter and setter and hands both to AddAccessor from the ReflectionAccessors
 * base; what the base does with them is up to that class. Each getter takes an untyped instance,
 * casts it with as to GraphNodeForLoopModel, and returns the property as object, boxing value
 * types. Each setter does the same cast on the instance, then casts the incoming value to the
 * property's declared type and assigns it.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Holds no fields of its own. All registration happens in the constructor, so lookups by name
    /// can only find these properties once construction has returned.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeForLoopModel : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        /// <summary>
        /// Keys are spelled exactly like the model's property names, so asking for "LoopEnd"
        /// reaches GetLoopEnd and SetLoopEnd, while a misspelt key matches none of these
        /// registrations. Each method group becomes a delegate bound to this accessor object.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeForLoopModel()
        {
            this.AddAccessor("DrawOrder", this.GetDrawOrder, this.SetDrawOrder);
            this.AddAccessor("Blocking", this.GetBlocking, this.SetBlocking);
            this.AddAccessor("Title", this.GetTitle, this.SetTitle);
            this.AddAccessor("Name", this.GetName, this.SetName);
            this.AddAccessor("Color", this.GetColor, this.SetColor);
            this.AddAccessor("Bounds", this.GetBounds, this.SetBounds);
            this.AddAccessor("LoopEnd", this.GetLoopEnd, this.SetLoopEnd);
            this.AddAccessor("InnerText", this.GetInnerText, this.SetInnerText);
            this.AddAccessor("ExecutionInputs", this.GetExecutionInputs, this.SetExecutionInputs);
            this.AddAccessor("ExecutionOutputs", this.GetExecutionOutputs, this.SetExecutionOutputs);
            this.AddAccessor("AllParameters", this.GetAllParameters, this.SetAllParameters);
            this.AddAccessor("Inputs", this.GetInputs, this.SetInputs);
            this.AddAccessor("ExecutionScriptNodes", this.GetExecutionScriptNodes, this.SetExecutionScriptNodes);
            this.AddAccessor("OutputScriptNodes", this.GetOutputScriptNodes, this.SetOutputScriptNodes);
            this.AddAccessor("Hint", this.GetHint, this.SetHint);
            this.AddAccessor("Id", this.GetId, this.SetId);
            this.AddAccessor("Breakpoint", this.GetBreakpoint, this.SetBreakpoint);
            this.AddAccessor("Comment", this.GetComment, this.SetComment);
            this.AddAccessor("Outputs", this.GetOutputs, this.SetOutputs);
            // Error is the last of the twenty keys. A new model property needs its own line here,
            // plus a getter and setter pair, before any lookup by name can reach it.
            this.AddAccessor("Error", this.GetError, this.SetError);
        }

        /// <summary>
        /// The as cast yields null instead of throwing when instance is some other type, so the
        /// property read then throws NullReferenceException; a null instance fails the same way.
        /// Every getter and setter below shares this behaviour.
        /// </summary>
        private object GetDrawOrder(object instance)
        {
            // DrawOrder is an int, so returning it as object boxes it; callers must unbox the
            // result to int rather than compare object references.
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).DrawOrder;
        }

        /// <summary>
        /// (int)value is an unbox, not a numeric conversion: a boxed 5 works, but a boxed 5L or 5.0
        /// throws InvalidCastException, and a null value throws NullReferenceException.
        /// </summary>
        private void SetDrawOrder(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).DrawOrder = (int)value;
        }

        private object GetBlocking(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Blocking;
        }

        /// <summary>
        /// The same unboxing rule holds for bool: only a boxed bool is accepted, so passing 0, 1 or
        /// the string "true" throws InvalidCastException.
        /// </summary>
        private void SetBlocking(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Blocking = (bool)value;
        }

        private object GetTitle(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Title;
        }

        /// <summary>
        /// string is a reference type, so a null value is assigned as null rather than rejected,
        /// and any object that is not a string throws InvalidCastException.
        /// </summary>
        private void SetTitle(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Title = (string)value;
        }

        private object GetName(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Name;
        }

        private void SetName(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Name = (string)value;
        }

        private object GetColor(object instance)
        {
            // This result already has the type that SetColor casts to, so passing it straight back
            // to SetColor gives a round trip.
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Color;
        }

        /// <summary>
        /// Color is cast by unboxing, so the serializer must hand back exactly
        /// RenriNex.Mathematics.Color, not a convertible type.
        /// </summary>
        private void SetColor(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Color = (RenriNex.Mathematics.Color)value;
        }

        private object GetBounds(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Bounds;
        }

        private void SetBounds(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Bounds = (RenriNex.Mathematics.Geometry.Bounds)value;
        }

        private object GetLoopEnd(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).LoopEnd;
        }

        /// <summary>
        /// LoopEnd is cast to the same Bounds type as the Bounds key, so one serialized value of
        /// that type fits either key.
        /// </summary>
        private void SetLoopEnd(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).LoopEnd = (RenriNex.Mathematics.Geometry.Bounds)value;
        }

        private object GetInnerText(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).InnerText;
        }

        /// <summary>
        /// The cast only accepts an actual string array: a List&lt;string&gt;, or an object[] that
        /// happens to hold strings, throws InvalidCastException, while null is stored as null.
        /// </summary>
        private void SetInnerText(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).InnerText = (string[])value;
        }

        private object GetExecutionInputs(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).ExecutionInputs;
        }

        /// <summary>
        /// Array covariance lets this cast accept an array whose runtime element type derives from
        /// GraphNodeConnectorModel, not just an exact GraphNodeConnectorModel[].
        /// </summary>
        private void SetExecutionInputs(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).ExecutionInputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetExecutionOutputs(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).ExecutionOutputs;
        }

        private void SetExecutionOutputs(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).ExecutionOutputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetAllParameters(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).AllParameters;
        }

        /// <summary>
        /// ExecutionInputs, ExecutionOutputs, AllParameters, Inputs and Outputs all take the same
        /// connector array type, so a value read from any one of them passes this cast.
        /// </summary>
        private void SetAllParameters(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).AllParameters = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetInputs(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Inputs;
        }

        private void SetInputs(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Inputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetExecutionScriptNodes(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).ExecutionScriptNodes;
        }

        /// <summary>
        /// Unlike the connector arrays, this key and OutputScriptNodes take ScriptNode arrays. A
        /// serializer must therefore pick the element type from the key, because a connector array
        /// given here throws InvalidCastException.
        /// </summary>
        private void SetExecutionScriptNodes(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).ExecutionScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value;
        }

        private object GetOutputScriptNodes(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).OutputScriptNodes;
        }

        private void SetOutputScriptNodes(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).OutputScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value;
        }

        private object GetHint(object instance)
        {
            // Hint, like Title, Name, Comment and Id, comes back as a string that may be null, so
            // code that writes it out must handle null.
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Hint;
        }

        private void SetHint(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Hint = (string)value;
        }

        private object GetId(object instance)
        {
            // Id is returned as stored; nothing in this accessor checks that it is non-null or
            // distinct from other nodes' ids.
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Id;
        }

        /// <summary>
        /// Any string, including null or one already used by another node, is assigned as given.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Id = (string)value;
        }

        private object GetBreakpoint(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Breakpoint;
        }

        /// <summary>
        /// Breakpoint follows the same unboxing rule as Blocking, so only a boxed bool gets
        /// through.
        /// </summary>
        private void SetBreakpoint(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Breakpoint = (bool)value;
        }

        private object GetComment(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Comment;
        }

        private void SetComment(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Comment = (string)value;
        }

        private object GetOutputs(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Outputs;
        }

        private void SetOutputs(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Outputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value;
        }

        private object GetError(object instance)
        {
            return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Error;
        }

        /// <summary>
        /// This setter takes a bool, not a message: a string or a boxed int value throws
        /// InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        private void SetError(object instance, object value)
        {
            (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeForLoopModel).Error = (bool)value;
        }



    }
}
