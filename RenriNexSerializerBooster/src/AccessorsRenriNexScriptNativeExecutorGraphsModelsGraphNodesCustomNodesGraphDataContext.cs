/*
 * Exposes twenty members of a GraphDataContext as name-keyed getter and setter pairs, so code that
 * holds the target only as object can read and write them. The constructor registers each pair
 * with the ReflectionAccessors base through AddAccessor, using the member's own name as the key.
 * Each private method narrows its instance argument with as GraphDataContext and then casts it to
 * GraphDataNodeModel, GraphIdModel or GraphNodeModel before touching the member. Getters return
 * the member as object, and setters convert the incoming object to the member's declared type.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex;
    using RenriNex.Script.NativeExecutor;
    using RenriNex.Script.NativeExecutor.GraphsModels;
    using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
    using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
    using RenriNex.Core;
    using Mathematics;
    using Mathematics.Geometry;
    using RenriNex.Engine.StaticReflection;
    
    
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataContext : ReflectionAccessors
    {
        
        /// <summary>
        /// All twenty registrations happen here and nowhere else, so a member missing from this
        /// list cannot be reached through these accessors even if the model declares it.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataContext()
        {
            // Values is the only entry reached through GraphDataNodeModel, and Id is the only one
            // reached through GraphIdModel; every other entry goes through GraphNodeModel.
            this.AddAccessor("Values", this.GetValues, this.SetValues);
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
            this.AddAccessor("Comment", this.GetComment, this.SetComment);
            this.AddAccessor("Outputs", this.GetOutputs, this.SetOutputs);
            this.AddAccessor("Error", this.GetError, this.SetError);
        }
        private object GetValues(object instance)
        {
            // For an object that is not a GraphDataContext, as yields null instead of throwing, so
            // the failure shows up at the member access that follows rather than at the narrowing
            // step.
            return ((GraphDataNodeModel)(instance as GraphDataContext)).Values;
        }
        /// <summary>
        /// The array cast accepts null and, by array covariance, any array of a reference type that
        /// implements INamed; any other object, such as a List, throws InvalidCastException.
        /// </summary>
        private void SetValues(object instance, object value)
        {
            ((GraphDataNodeModel)(instance as GraphDataContext)).Values = ((INamed[])(value));
        }
        private object GetDrawOrder(object instance)
        {
            return ((GraphNodeModel)(instance as GraphDataContext)).DrawOrder;
        }
        /// <summary>
        /// (int)(value) is an unboxing conversion, so value must be a boxed int exactly: a boxed
        /// long or short throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        private void SetDrawOrder(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphDataContext)).DrawOrder = ((int)(value));
        }
        private object GetBlocking(object instance)
        {
            return ((GraphNodeModel)(instance as GraphDataContext)).Blocking;
        }
        /// <summary>
        /// Same unboxing rule as DrawOrder: only a boxed bool is accepted, and null throws.
        /// </summary>
        private void SetBlocking(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphDataContext)).Blocking = ((bool)(value));
        }
        private object GetTitle(object instance)
        {
            return ((GraphNodeModel)(instance as GraphDataContext)).Title;
        }
        /// <summary>
        /// A string cast lets null through unchanged, so Title can be cleared this way; any
        /// non-string value throws InvalidCastException.
        /// </summary>
        private void SetTitle(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphDataContext)).Title = ((string)(value));
        }
        private object GetName(object instance)
        {
            return ((GraphNodeModel)(instance as GraphDataContext)).Name;
        }
        private void SetName(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphDataContext)).Name = ((string)(value));
        }
        private object GetColor(object instance)
        {
            return ((GraphNodeModel)(instance as GraphDataContext)).Color;
        }
        /// <summary>
        /// The type is written in full as RenriNex.Mathematics.Color, likely because the
        /// short name Color is ambiguous with the namespaces imported above.
        /// </summary>
        private void SetColor(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphDataContext)).Color = ((RenriNex.Mathematics.Color)(value));
        }
        private object GetBounds(object instance)
        {
            return ((GraphNodeModel)(instance as GraphDataContext)).Bounds;
        }
        private void SetBounds(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphDataContext)).Bounds = ((Bounds)(value));
        }
        private object GetLoopEnd(object instance)
        {
            return ((GraphNodeModel)(instance as GraphDataContext)).LoopEnd;
        }
        /// <summary>
        /// LoopEnd is written with the same Bounds type as the Bounds entry, so callers must pass a
        /// Bounds value here, not a number or a flag.
        /// </summary>
        private void SetLoopEnd(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphDataContext)).LoopEnd = ((Bounds)(value));
        }
        private object GetInnerText(object instance)
        {
            return ((GraphNodeModel)(instance as GraphDataContext)).InnerText;
        }
        /// <summary>
        /// Only a string[] passes this cast; other string collections have to be converted to an
        /// array before the call.
        /// </summary>
        private void SetInnerText(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphDataContext)).InnerText = ((string[])(value));
        }
        private object GetExecutionInputs(object instance)
        {
            return ((GraphNodeModel)(instance as GraphDataContext)).ExecutionInputs;
        }
        /// <summary>
        /// Five entries (ExecutionInputs, ExecutionOutputs, AllParameters, Inputs and Outputs) take
        /// GraphNodeConnectorModel[], so the same array shape serves all of them.
        /// </summary>
        private void SetExecutionInputs(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphDataContext)).ExecutionInputs = ((GraphNodeConnectorModel[])(value));
        }
        private object GetExecutionOutputs(object instance)
        {
            return ((GraphNodeModel)(instance as GraphDataContext)).ExecutionOutputs;
        }
        private void SetExecutionOutputs(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphDataContext)).ExecutionOutputs = ((GraphNodeConnectorModel[])(value));
        }
        private object GetAllParameters(object instance)
        {
            return ((GraphNodeModel)(instance as GraphDataContext)).AllParameters;
        }
        /// <summary>
        /// AllParameters is written on its own, and no accessor here syncs it with Inputs or
        /// Outputs; a caller that changes one must set the others itself if they have to match.
        /// </summary>
        private void SetAllParameters(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphDataContext)).AllParameters = ((GraphNodeConnectorModel[])(value));
        }
        private object GetInputs(object instance)
        {
            return ((GraphNodeModel)(instance as GraphDataContext)).Inputs;
        }
        private void SetInputs(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphDataContext)).Inputs = ((GraphNodeConnectorModel[])(value));
        }
        private object GetExecutionScriptNodes(object instance)
        {
            return ((GraphNodeModel)(instance as GraphDataContext)).ExecutionScriptNodes;
        }
        /// <summary>
        /// ExecutionScriptNodes and OutputScriptNodes both expect ScriptNode[]; passing null stores
        /// null rather than an empty array.
        /// </summary>
        private void SetExecutionScriptNodes(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphDataContext)).ExecutionScriptNodes = ((ScriptNode[])(value));
        }
        private object GetOutputScriptNodes(object instance)
        {
            return ((GraphNodeModel)(instance as GraphDataContext)).OutputScriptNodes;
        }
        private void SetOutputScriptNodes(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphDataContext)).OutputScriptNodes = ((ScriptNode[])(value));
        }
        private object GetHint(object instance)
        {
            return ((GraphNodeModel)(instance as GraphDataContext)).Hint;
        }
        private void SetHint(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphDataContext)).Hint = ((string)(value));
        }
        private object GetId(object instance)
        {
            // Id is read through GraphIdModel rather than GraphNodeModel, so this pair works only
            // if that conversion from GraphDataContext succeeds.
            return ((GraphIdModel)(instance as GraphDataContext)).Id;
        }
        private void SetId(object instance, object value)
        {
            ((GraphIdModel)(instance as GraphDataContext)).Id = ((string)(value));
        }
        private object GetComment(object instance)
        {
            return ((GraphNodeModel)(instance as GraphDataContext)).Comment;
        }
        /// <summary>
        /// Comment and Hint are plain strings with no length or content check here, so whatever the
        /// caller passes is stored as given.
        /// </summary>
        private void SetComment(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphDataContext)).Comment = ((string)(value));
        }
        private object GetOutputs(object instance)
        {
            return ((GraphNodeModel)(instance as GraphDataContext)).Outputs;
        }
        private void SetOutputs(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphDataContext)).Outputs = ((GraphNodeConnectorModel[])(value));
        }
        private object GetError(object instance)
        {
            return ((GraphNodeModel)(instance as GraphDataContext)).Error;
        }
        /// <summary>
        /// Error takes a boxed bool under the same unboxing rule as Blocking; any other boxed type
        /// or null throws before the model is touched.
        /// </summary>
        private void SetError(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphDataContext)).Error = ((bool)(value));
        }
    }
}
