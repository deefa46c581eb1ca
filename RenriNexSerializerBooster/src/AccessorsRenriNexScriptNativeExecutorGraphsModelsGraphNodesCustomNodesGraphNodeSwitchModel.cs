/*
 * Exposes the properties of a GraphNodeSwitchModel as named, untyped get and set delegates, so
 * other code can read or write a node's fields knowing only the property name. The constructor
 * hands each name to AddAccessor together with a private getter that takes the instance as object
 * and a setter that takes the instance and a value as object. Each getter narrows the instance
 * with as, casts it to the type that declares the property, and returns the value as object. Each
 * setter casts or unboxes the incoming value to the property's type before assigning it.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex;
    using RenriNex.Mathematics;
    using RenriNex.Mathematics.Geometry;
    using RenriNex.Script.NativeExecutor;
    using RenriNex.Script.NativeExecutor.GraphsModels;
    using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
    using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
    using RenriNex.Engine.StaticReflection;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Every delegate here assumes the instance it receives is a GraphNodeSwitchModel: any other
    /// object becomes null after the as cast, and the member access that follows then throws
    /// NullReferenceException.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeSwitchModel : ReflectionAccessors
    {
        /// <summary>
        /// Registers twenty-one name, getter and setter triples, one per property, and no name is
        /// registered twice; each name matches the property it reaches.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeSwitchModel()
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
            this.AddAccessor("BranchesCount", this.GetBranchesCount, this.SetBranchesCount);
            this.AddAccessor("Breakpoint", this.GetBreakpoint, this.SetBreakpoint);
            this.AddAccessor("Comment", this.GetComment, this.SetComment);
            this.AddAccessor("Outputs", this.GetOutputs, this.SetOutputs);
            this.AddAccessor("Error", this.GetError, this.SetError);
        }
    
        private object GetDrawOrder(object instance)
        {
            // The cast to GraphNodeModel binds to the member declared there, so if
            // GraphNodeSwitchModel hid DrawOrder with a new member, this accessor would still read
            // the base one.
            return (((GraphNodeModel)(instance as GraphNodeSwitchModel)).DrawOrder);
        }
    
        /// <summary>
        /// Unboxing with (int) needs a boxed int exactly: a value of 5 works, a boxed 5L or 5.0
        /// throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        private void SetDrawOrder(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSwitchModel)).DrawOrder = (int)value;
        }
    
        private object GetBlocking(object instance)
        {
            return (((GraphNodeModel)(instance as GraphNodeSwitchModel)).Blocking);
        }
    
        /// <summary>
        /// The (bool) unboxing is just as strict, so a string such as "true" is rejected with
        /// InvalidCastException rather than parsed.
        /// </summary>
        private void SetBlocking(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSwitchModel)).Blocking = (bool)value;
        }
    
        private object GetTitle(object instance)
        {
            return (((GraphNodeModel)(instance as GraphNodeSwitchModel)).Title);
        }
    
        /// <summary>
        /// Setters for string properties accept null and assign it, while a value of any type other
        /// than string throws InvalidCastException.
        /// </summary>
        private void SetTitle(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSwitchModel)).Title = (string)value;
        }
    
        private object GetName(object instance)
        {
            return (((GraphNodeModel)(instance as GraphNodeSwitchModel)).Name);
        }
    
        private void SetName(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSwitchModel)).Name = (string)value;
        }
    
        private object GetColor(object instance)
        {
            return (((GraphNodeModel)(instance as GraphNodeSwitchModel)).Color);
        }
    
        /// <summary>
        /// Color and Bounds values are cast to their own types. If either is a struct, null or a
        /// boxed value of another type throws here.
        /// </summary>
        private void SetColor(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSwitchModel)).Color = (Color)value;
        }
    
        private object GetBounds(object instance)
        {
            return (((GraphNodeModel)(instance as GraphNodeSwitchModel)).Bounds);
        }
    
        private void SetBounds(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSwitchModel)).Bounds = (Bounds)value;
        }
    
        private object GetLoopEnd(object instance)
        {
            return (((GraphNodeModel)(instance as GraphNodeSwitchModel)).LoopEnd);
        }
    
        /// <summary>
        /// LoopEnd takes the same Bounds type as the Bounds property, so a value read through
        /// either accessor can be passed to the other's setter.
        /// </summary>
        private void SetLoopEnd(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSwitchModel)).LoopEnd = (Bounds)value;
        }
    
        private object GetInnerText(object instance)
        {
            return (((GraphNodeModel)(instance as GraphNodeSwitchModel)).InnerText);
        }
    
        /// <summary>
        /// An array cast checks the runtime array type: a string[] passes, but an object[] that
        /// happens to hold only strings throws InvalidCastException.
        /// </summary>
        private void SetInnerText(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSwitchModel)).InnerText = (string[])value;
        }
    
        private object GetExecutionInputs(object instance)
        {
            return (((GraphNodeModel)(instance as GraphNodeSwitchModel)).ExecutionInputs);
        }
    
        /// <summary>
        /// GraphNodeConnectorModel[] is checked the same way. An array whose element type derives
        /// from GraphNodeConnectorModel also passes through array covariance, and storing a plain
        /// GraphNodeConnectorModel into that array later throws ArrayTypeMismatchException.
        /// </summary>
        private void SetExecutionInputs(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSwitchModel)).ExecutionInputs = (GraphNodeConnectorModel[])value;
        }
    
        private object GetExecutionOutputs(object instance)
        {
            return (((GraphNodeModel)(instance as GraphNodeSwitchModel)).ExecutionOutputs);
        }
    
        private void SetExecutionOutputs(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSwitchModel)).ExecutionOutputs = (GraphNodeConnectorModel[])value;
        }
    
        private object GetAllParameters(object instance)
        {
            return (((GraphNodeModel)(instance as GraphNodeSwitchModel)).AllParameters);
        }
    
        private void SetAllParameters(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSwitchModel)).AllParameters = (GraphNodeConnectorModel[])value;
        }
    
        private object GetInputs(object instance)
        {
            return (((GraphNodeModel)(instance as GraphNodeSwitchModel)).Inputs);
        }
    
        private void SetInputs(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSwitchModel)).Inputs = (GraphNodeConnectorModel[])value;
        }
    
        private object GetExecutionScriptNodes(object instance)
        {
            return (((GraphNodeModel)(instance as GraphNodeSwitchModel)).ExecutionScriptNodes);
        }
    
        /// <summary>
        /// ScriptNode[] follows the same array cast rules as the connector arrays above, and null
        /// passes through unchanged.
        /// </summary>
        private void SetExecutionScriptNodes(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSwitchModel)).ExecutionScriptNodes = (ScriptNode[])value;
        }
    
        private object GetOutputScriptNodes(object instance)
        {
            return (((GraphNodeModel)(instance as GraphNodeSwitchModel)).OutputScriptNodes);
        }
    
        private void SetOutputScriptNodes(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSwitchModel)).OutputScriptNodes = (ScriptNode[])value;
        }
    
        private object GetHint(object instance)
        {
            return (((GraphNodeModel)(instance as GraphNodeSwitchModel)).Hint);
        }
    
        private void SetHint(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSwitchModel)).Hint = (string)value;
        }
    
        /// <summary>
        /// Id is reached through GraphIdModel rather than GraphNodeModel, so it is one of the three
        /// properties here read through a type other than GraphNodeModel.
        /// </summary>
        private object GetId(object instance)
        {
            return (((GraphIdModel)(instance as GraphNodeSwitchModel)).Id);
        }
    
        private void SetId(object instance, object value)
        {
            ((GraphIdModel)(instance as GraphNodeSwitchModel)).Id = (string)value;
        }
    
        /// <summary>
        /// BranchesCount is the only property reached on GraphNodeSwitchModel itself, with no cast
        /// to a base type after the as.
        /// </summary>
        private object GetBranchesCount(object instance)
        {
            return ((instance as GraphNodeSwitchModel).BranchesCount);
        }
    
        /// <summary>
        /// The value must be a boxed int, as for DrawOrder, so for example a count read from a
        /// source that yields long has to be converted before it is passed in.
        /// </summary>
        private void SetBranchesCount(object instance, object value)
        {
            (instance as GraphNodeSwitchModel).BranchesCount = (int)value;
        }
    
        /// <summary>
        /// Breakpoint is read and written through GraphNodeExecutoinModel, the third cast target in
        /// this class besides GraphNodeModel and GraphIdModel.
        /// </summary>
        private object GetBreakpoint(object instance)
        {
            return (((GraphNodeExecutoinModel)(instance as GraphNodeSwitchModel)).Breakpoint);
        }
    
        private void SetBreakpoint(object instance, object value)
        {
            ((GraphNodeExecutoinModel)(instance as GraphNodeSwitchModel)).Breakpoint = (bool)value;
        }
    
        private object GetComment(object instance)
        {
            return (((GraphNodeModel)(instance as GraphNodeSwitchModel)).Comment);
        }
    
        private void SetComment(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSwitchModel)).Comment = (string)value;
        }
    
        private object GetOutputs(object instance)
        {
            return (((GraphNodeModel)(instance as GraphNodeSwitchModel)).Outputs);
        }
    
        private void SetOutputs(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSwitchModel)).Outputs = (GraphNodeConnectorModel[])value;
        }
    
        private object GetError(object instance)
        {
            return (((GraphNodeModel)(instance as GraphNodeSwitchModel)).Error);
        }
    
        /// <summary>
        /// Error uses the same strict bool unboxing as Blocking and Breakpoint, so null or a
        /// non-bool value throws instead of clearing the flag.
        /// </summary>
        private void SetError(object instance, object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSwitchModel)).Error = (bool)value;
        }
    }
}
