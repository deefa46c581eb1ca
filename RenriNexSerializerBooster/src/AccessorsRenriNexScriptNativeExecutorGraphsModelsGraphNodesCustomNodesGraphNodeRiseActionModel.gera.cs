/*
 * Registers named getter and setter delegates that read and write the properties of a
 * GraphNodeRiseActionModel through plain object references, so callers can move values without
 * knowing the node's static type. The constructor pairs each property name with one getter and one
 * setter on the ReflectionAccessors base, and the private methods below do the work. Every getter
 * narrows the instance with as and returns the property as object, boxing value types. Every
 * setter narrows the same way, then casts the incoming object to the property's exact type before
 * assigning. The class declares no fields of its own.
 */
using System;
using RenriNex.Script.NativeExecutor;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

namespace RenriNex.SerializerBooster
{ 
    /// <summary>
    /// Derives from ReflectionAccessors so that the base's AddAccessor collects the delegate pairs;
    /// the pairs exist only once the constructor has run.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeRiseActionModel : RenriNex.Engine.StaticReflection.ReflectionAccessors
    { 
        /// <summary>
        /// Registers 24 names, each once, and each name is the same text as the property its
        /// delegates touch. Nothing ties the string to the member at compile time, so renaming a
        /// property means changing both the string here and the matching Get/Set pair below.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeRiseActionModel()
        { 
                    // The explicit Func<object, object> and Action<object, object> casts turn each
                    // method group into a delegate of the shape AddAccessor takes; a getter or
                    // setter whose signature drifted from that shape would no longer compile here.
                    base.AddAccessor("DrawOrder", (Func<object, object>)this.GetDrawOrder, (Action<object, object>)this.SetDrawOrder);
                    base.AddAccessor("Blocking", (Func<object, object>)this.GetBlocking, (Action<object, object>)this.SetBlocking);
                    base.AddAccessor("Title", (Func<object, object>)this.GetTitle, (Action<object, object>)this.SetTitle);
                    base.AddAccessor("Name", (Func<object, object>)this.GetName, (Action<object, object>)this.SetName);
                    base.AddAccessor("Color", (Func<object, object>)this.GetColor, (Action<object, object>)this.SetColor);
                    base.AddAccessor("Bounds", (Func<object, object>)this.GetBounds, (Action<object, object>)this.SetBounds);
                    base.AddAccessor("LoopEnd", (Func<object, object>)this.GetLoopEnd, (Action<object, object>)this.SetLoopEnd);
                    base.AddAccessor("InnerText", (Func<object, object>)this.GetInnerText, (Action<object, object>)this.SetInnerText);
                    base.AddAccessor("ExecutionInputs", (Func<object, object>)this.GetExecutionInputs, (Action<object, object>)this.SetExecutionInputs);
                    base.AddAccessor("ExecutionOutputs", (Func<object, object>)this.GetExecutionOutputs, (Action<object, object>)this.SetExecutionOutputs);
                    base.AddAccessor("AllParameters", (Func<object, object>)this.GetAllParameters, (Action<object, object>)this.SetAllParameters);
                    base.AddAccessor("Inputs", (Func<object, object>)this.GetInputs, (Action<object, object>)this.SetInputs);
                    base.AddAccessor("ExecutionScriptNodes", (Func<object, object>)this.GetExecutionScriptNodes, (Action<object, object>)this.SetExecutionScriptNodes);
                    base.AddAccessor("OutputScriptNodes", (Func<object, object>)this.GetOutputScriptNodes, (Action<object, object>)this.SetOutputScriptNodes);
                    base.AddAccessor("Hint", (Func<object, object>)this.GetHint, (Action<object, object>)this.SetHint);
                    // The getter and setter for Id go through GraphIdModel instead of
                    // GraphNodeModel.
                    base.AddAccessor("Id", (Func<object, object>)this.GetId, (Action<object, object>)this.SetId);
                    base.AddAccessor("ActionName", (Func<object, object>)this.GetActionName, (Action<object, object>)this.SetActionName);
                    base.AddAccessor("Await", (Func<object, object>)this.GetAwait, (Action<object, object>)this.SetAwait);
                    base.AddAccessor("Parameters", (Func<object, object>)this.GetParameters, (Action<object, object>)this.SetParameters);
                    base.AddAccessor("ParametersCount", (Func<object, object>)this.GetParametersCount, (Action<object, object>)this.SetParametersCount);
                    base.AddAccessor("Breakpoint", (Func<object, object>)this.GetBreakpoint, (Action<object, object>)this.SetBreakpoint);
                    base.AddAccessor("Comment", (Func<object, object>)this.GetComment, (Action<object, object>)this.SetComment);
                    base.AddAccessor("Outputs", (Func<object, object>)this.GetOutputs, (Action<object, object>)this.SetOutputs);
                    base.AddAccessor("Error", (Func<object, object>)this.GetError, (Action<object, object>)this.SetError);
        }

        /// <summary>
        /// Narrowing with as gives null when instance is not a GraphNodeRiseActionModel, so the
        /// property read then throws NullReferenceException rather than InvalidCastException. The
        /// cast to GraphNodeModel binds the read to the member as seen on that base type, and the
        /// int DrawOrder comes back boxed.
        /// </summary>
        private object GetDrawOrder (object instance) { return ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).DrawOrder; }
        /// <summary>
        /// Unboxing needs the exact boxed type: a boxed int 5 assigns 5, but a boxed long 5L or a
        /// boxed short throws InvalidCastException, and a null value throws NullReferenceException,
        /// all before the property is touched.
        /// </summary>
        private void SetDrawOrder (object instance, object value) { ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).DrawOrder = (int)value; }
        private object GetBlocking (object instance) { return ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Blocking; }
        private void SetBlocking (object instance, object value) { ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Blocking = (bool)value; }
        private object GetTitle (object instance) { return ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Title; }
        private void SetTitle (object instance, object value) { ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Title = (string)value; }
        private object GetName (object instance) { return ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Name; }
        private void SetName (object instance, object value) { ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Name = (string)value; }
        /// <summary>
        /// The color read here is boxed as the same Color type that SetColor unboxes, so a value
        /// read through this getter can be written back through SetColor.
        /// </summary>
        private object GetColor (object instance) { return ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Color; }
        /// <summary>
        /// Color must arrive boxed as RenriNex Color, the type resolved from the imported
        /// namespaces. A color value of another type throws InvalidCastException.
        /// </summary>
        private void SetColor (object instance, object value) { ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Color = (Color)value; }
        private object GetBounds (object instance) { return ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Bounds; }
        private void SetBounds (object instance, object value) { ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Bounds = (Bounds)value; }
        private object GetLoopEnd (object instance) { return ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).LoopEnd; }
        /// <summary>
        /// LoopEnd takes the same Bounds type as the Bounds accessor, so a value read from one can
        /// be passed to the other's setter.
        /// </summary>
        private void SetLoopEnd (object instance, object value) { ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).LoopEnd = (Bounds)value; }
        private object GetInnerText (object instance) { return ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).InnerText; }
        /// <summary>
        /// Reference-type casts such as string[] let a null value through and assign null; an array
        /// that is really of another type, for example an object[], throws InvalidCastException.
        /// </summary>
        private void SetInnerText (object instance, object value) { ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).InnerText = (string[])value; }
        private object GetExecutionInputs (object instance) { return ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).ExecutionInputs; }
        /// <summary>
        /// ExecutionInputs, ExecutionOutputs, AllParameters, Inputs and Outputs all take
        /// GraphNodeConnectorModel[], and each setter writes only its own property.
        /// </summary>
        private void SetExecutionInputs (object instance, object value) { ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).ExecutionInputs = (GraphNodeConnectorModel[])value; }
        private object GetExecutionOutputs (object instance) { return ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).ExecutionOutputs; }
        private void SetExecutionOutputs (object instance, object value) { ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).ExecutionOutputs = (GraphNodeConnectorModel[])value; }
        private object GetAllParameters (object instance) { return ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).AllParameters; }
        private void SetAllParameters (object instance, object value) { ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).AllParameters = (GraphNodeConnectorModel[])value; }
        private object GetInputs (object instance) { return ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Inputs; }
        private void SetInputs (object instance, object value) { ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Inputs = (GraphNodeConnectorModel[])value; }
        private object GetExecutionScriptNodes (object instance) { return ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).ExecutionScriptNodes; }
        /// <summary>
        /// Script node properties are typed ScriptNode[], not connector arrays, so values read from
        /// the connector accessors fail this cast.
        /// </summary>
        private void SetExecutionScriptNodes (object instance, object value) { ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).ExecutionScriptNodes = (ScriptNode[])value; }
        private object GetOutputScriptNodes (object instance) { return ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).OutputScriptNodes; }
        private void SetOutputScriptNodes (object instance, object value) { ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).OutputScriptNodes = (ScriptNode[])value; }
        private object GetHint (object instance) { return ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Hint; }
        private void SetHint (object instance, object value) { ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Hint = (string)value; }
        private object GetId (object instance) { return ((GraphIdModel)(instance as GraphNodeRiseActionModel)).Id; }
        private void SetId (object instance, object value) { ((GraphIdModel)(instance as GraphNodeRiseActionModel)).Id = (string)value; }
        /// <summary>
        /// ActionName, Await, Parameters and ParametersCount use the narrowed instance directly,
        /// with no base-type cast.
        /// </summary>
        private object GetActionName (object instance) { return (instance as GraphNodeRiseActionModel).ActionName; }
        private void SetActionName (object instance, object value) { (instance as GraphNodeRiseActionModel).ActionName = (string)value; }
        private object GetAwait (object instance) { return (instance as GraphNodeRiseActionModel).Await; }
        private void SetAwait (object instance, object value) { (instance as GraphNodeRiseActionModel).Await = (bool)value; }
        private object GetParameters (object instance) { return (instance as GraphNodeRiseActionModel).Parameters; }
        private void SetParameters (object instance, object value) { (instance as GraphNodeRiseActionModel).Parameters = (string[])value; }
        private object GetParametersCount (object instance) { return (instance as GraphNodeRiseActionModel).ParametersCount; }
        /// <summary>
        /// Writes only ParametersCount and makes no call to keep it in line with Parameters, so a
        /// caller that changes the array through SetParameters must set the count in a call of its
        /// own.
        /// </summary>
        private void SetParametersCount (object instance, object value) { (instance as GraphNodeRiseActionModel).ParametersCount = (int)value; }
        /// <summary>
        /// Breakpoint is the only pair that casts to GraphNodeExecutoinModel; a null from the as
        /// narrowing throws NullReferenceException here as in the other accessors.
        /// </summary>
        private object GetBreakpoint (object instance) { return ((GraphNodeExecutoinModel)(instance as GraphNodeRiseActionModel)).Breakpoint; }
        private void SetBreakpoint (object instance, object value) { ((GraphNodeExecutoinModel)(instance as GraphNodeRiseActionModel)).Breakpoint = (bool)value; }
        private object GetComment (object instance) { return ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Comment; }
        private void SetComment (object instance, object value) { ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Comment = (string)value; }
        private object GetOutputs (object instance) { return ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Outputs; }
        private void SetOutputs (object instance, object value) { ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Outputs = (GraphNodeConnectorModel[])value; }
        private object GetError (object instance) { return ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Error; }
        /// <summary>
        /// As with the other bool setters for Blocking, Await and Breakpoint, a null value or a
        /// boxed value that is not bool throws before Error changes.
        /// </summary>
        private void SetError (object instance, object value) { ((GraphNodeModel)(instance as GraphNodeRiseActionModel)).Error = (bool)value; }
    }
}
