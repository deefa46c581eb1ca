/*
 * Lets a reflection-based serializer read and write twenty properties of a GraphNodeIfModel
 * through plain delegates rather than reflection. The constructor runs once per provider and
 * passes each property's string key, getter and setter to the inherited AddAccessor. Every getter
 * takes an untyped instance, converts it with the as operator and returns the property boxed as
 * object. Every setter applies the same conversion, casts the incoming object to the property's
 * declared type and assigns it. Each key string is separate from the property it reads, so
 * renaming a property does not change its key.
 */
using System;

using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

//! ReflectionAccessors provider class to extend integrated reflection based serialization.
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel accessors.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeIfModel : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        /// <summary>
        /// AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeIfModel constructor.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeIfModel()
        {
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.DrawOrder accessor.
            this.AddAccessor("DrawOrder", this.GetDrawOrder, this.SetDrawOrder);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Blocking accessor.
            this.AddAccessor("Blocking", this.GetBlocking, this.SetBlocking);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Title accessor.
            this.AddAccessor("Title", this.GetTitle, this.SetTitle);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Name accessor.
            this.AddAccessor("Name", this.GetName, this.SetName);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Color accessor.
            this.AddAccessor("Color", this.GetColor, this.SetColor);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Bounds accessor.
            this.AddAccessor("Bounds", this.GetBounds, this.SetBounds);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.LoopEnd accessor.
            this.AddAccessor("LoopEnd", this.GetLoopEnd, this.SetLoopEnd);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.InnerText accessor.
            this.AddAccessor("InnerText", this.GetInnerText, this.SetInnerText);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.ExecutionInputs accessor.
            this.AddAccessor("ExecutionInputs", this.GetExecutionInputs, this.SetExecutionInputs);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.ExecutionOutputs accessor.
            this.AddAccessor("ExecutionOutputs", this.GetExecutionOutputs, this.SetExecutionOutputs);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.AllParameters accessor.
            this.AddAccessor("AllParameters", this.GetAllParameters, this.SetAllParameters);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Inputs accessor.
            this.AddAccessor("Inputs", this.GetInputs, this.SetInputs);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.ExecutionScriptNodes accessor.
            this.AddAccessor("ExecutionScriptNodes", this.GetExecutionScriptNodes, this.SetExecutionScriptNodes);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.OutputScriptNodes accessor.
            this.AddAccessor("OutputScriptNodes", this.GetOutputScriptNodes, this.SetOutputScriptNodes);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Hint accessor.
            this.AddAccessor("Hint", this.GetHint, this.SetHint);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel.Id accessor.
            this.AddAccessor("Id", this.GetId, this.SetId);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinModel.Breakpoint accessor.
            this.AddAccessor("Breakpoint", this.GetBreakpoint, this.SetBreakpoint);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Comment accessor.
            this.AddAccessor("Comment", this.GetComment, this.SetComment);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Outputs accessor.
            this.AddAccessor("Outputs", this.GetOutputs, this.SetOutputs);
            // Register RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Error accessor.
            this.AddAccessor("Error", this.GetError, this.SetError);
        }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.DrawOrder (Int32) accessors.
        /// </summary>
        private object GetDrawOrder(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).DrawOrder; }
        /// <summary>
        /// Because of the as conversion, an instance that is not a GraphNodeIfModel becomes null,
        /// so this setter and GetDrawOrder throw NullReferenceException rather than
        /// InvalidCastException. The (Int32) cast is an unboxing, so it needs an exact boxed Int32:
        /// boxed 5 sets DrawOrder to 5, boxed 5L throws InvalidCastException even though the number
        /// fits, and null throws NullReferenceException.
        /// </summary>
        private void SetDrawOrder(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).DrawOrder = (Int32)value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Blocking (Boolean) accessors.
        /// </summary>
        private object GetBlocking(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Blocking; }
        /// <summary>
        /// The (Boolean) unboxing only accepts a boxed bool; a null value throws
        /// NullReferenceException and a boxed integer such as 1 throws InvalidCastException, so the
        /// caller must supply true or false already typed.
        /// </summary>
        private void SetBlocking(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Blocking = (Boolean)value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Title (String) accessors.
        /// </summary>
        private object GetTitle(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Title; }
        /// <summary>
        /// The reference cast lets a null value through, so Title can be cleared to null here; any
        /// non-string object, such as a boxed number, throws InvalidCastException.
        /// </summary>
        private void SetTitle(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Title = (String)value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Name (String) accessors.
        /// </summary>
        private object GetName(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Name; }
        /// <summary>
        /// Name follows the same string rules as Title: null is assigned as is, and anything that
        /// is not a string throws InvalidCastException before the property is touched.
        /// </summary>
        private void SetName(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Name = (String)value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Color ((public)(struct) RenriNex.Mathematics.Color) accessors.
        /// </summary>
        private object GetColor(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Color; }
        /// <summary>
        /// The cast unboxes to RenriNex.Mathematics.Color, so the value must be a boxed Color of
        /// exactly that type; null throws NullReferenceException. GetColor returns the property
        /// boxed, so if Color is a value type, as the summary states, editing that returned box
        /// does not change the node.
        /// </summary>
        private void SetColor(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Color = (RenriNex.Mathematics.Color)value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Bounds ((public)(class) RenriNex.Mathematics.Geometry.Bounds) accessors.
        /// </summary>
        private object GetBounds(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Bounds; }
        /// <summary>
        /// The cast to Bounds accepts null and any object whose type is Bounds or derives from it;
        /// a different type throws InvalidCastException. GetBounds hands back whatever object the
        /// property returns, without a cast.
        /// </summary>
        private void SetBounds(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Bounds = (RenriNex.Mathematics.Geometry.Bounds)value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.LoopEnd ((public)(class) RenriNex.Mathematics.Geometry.Bounds) accessors.
        /// </summary>
        private object GetLoopEnd(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).LoopEnd; }
        /// <summary>
        /// LoopEnd is cast to the same Bounds type that Bounds uses, so both keys take objects of
        /// one type. Null passes through, and a non-Bounds object throws InvalidCastException.
        /// </summary>
        private void SetLoopEnd(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).LoopEnd = (RenriNex.Mathematics.Geometry.Bounds)value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.InnerText (String[]) accessors.
        /// </summary>
        private object GetInnerText(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).InnerText; }
        /// <summary>
        /// The value must be a string array or null; an empty array is assigned like any other,
        /// since no length is checked. A list or other sequence of strings throws
        /// InvalidCastException, because the cast converts nothing.
        /// </summary>
        private void SetInnerText(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).InnerText = (String[])value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.ExecutionInputs (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]) accessors.
        /// </summary>
        private object GetExecutionInputs(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).ExecutionInputs; }
        /// <summary>
        /// ExecutionInputs, ExecutionOutputs, AllParameters, Inputs and Outputs all take the same
        /// GraphNodeConnectorModel array type, so an array meant for one key also passes the cast
        /// for any of the others. Only the registered key decides which property receives it.
        /// </summary>
        private void SetExecutionInputs(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).ExecutionInputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.ExecutionOutputs (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]) accessors.
        /// </summary>
        private object GetExecutionOutputs(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).ExecutionOutputs; }
        /// <summary>
        /// The array is assigned without a length or element check, so an empty array or one
        /// holding null elements reaches ExecutionOutputs unchanged; only a value of a different
        /// type throws InvalidCastException here.
        /// </summary>
        private void SetExecutionOutputs(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).ExecutionOutputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.AllParameters (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]) accessors.
        /// </summary>
        private object GetAllParameters(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).AllParameters; }
        /// <summary>
        /// AllParameters is written on its own, like every other property here: nothing in this
        /// setter reads or updates Inputs or Outputs, whatever their values.
        /// </summary>
        private void SetAllParameters(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).AllParameters = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Inputs (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]) accessors.
        /// </summary>
        private object GetInputs(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Inputs; }
        /// <summary>
        /// Inputs takes a GraphNodeConnectorModel array or null; a value of any other type throws
        /// InvalidCastException before the property is touched.
        /// </summary>
        private void SetInputs(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Inputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.ExecutionScriptNodes (RenriNex.Script.NativeExecutor.ScriptNode[]) accessors.
        /// </summary>
        private object GetExecutionScriptNodes(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).ExecutionScriptNodes; }
        /// <summary>
        /// ExecutionScriptNodes and OutputScriptNodes share the ScriptNode array type, so either
        /// key accepts the other's array. Null passes the cast, and a value of another type throws
        /// InvalidCastException.
        /// </summary>
        private void SetExecutionScriptNodes(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).ExecutionScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.OutputScriptNodes (RenriNex.Script.NativeExecutor.ScriptNode[]) accessors.
        /// </summary>
        private object GetOutputScriptNodes(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).OutputScriptNodes; }
        /// <summary>
        /// OutputScriptNodes is set directly from the cast value; no other property on the node is
        /// read or written by this setter.
        /// </summary>
        private void SetOutputScriptNodes(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).OutputScriptNodes = (RenriNex.Script.NativeExecutor.ScriptNode[])value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Hint (String) accessors.
        /// </summary>
        private object GetHint(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Hint; }
        /// <summary>
        /// Hint uses the plain string cast: null clears it and a non-string throws
        /// InvalidCastException. As with every getter here, GetHint passed a non-GraphNodeIfModel
        /// instance fails with NullReferenceException.
        /// </summary>
        private void SetHint(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Hint = (String)value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphIdModel.Id (String) accessors.
        /// </summary>
        private object GetId(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Id; }
        /// <summary>
        /// Id is read and written through the GraphNodeIfModel cast like every other key, and it is
        /// typed String: a numeric Id in boxed form throws InvalidCastException rather than being
        /// converted to text.
        /// </summary>
        private void SetId(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Id = (String)value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeExecutoinModel.Breakpoint (Boolean) accessors.
        /// </summary>
        private object GetBreakpoint(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Breakpoint; }
        /// <summary>
        /// Breakpoint is unboxed as Boolean, so only a boxed bool is accepted; null throws
        /// NullReferenceException and any other boxed type throws InvalidCastException.
        /// </summary>
        private void SetBreakpoint(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Breakpoint = (Boolean)value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Comment (String) accessors.
        /// </summary>
        private object GetComment(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Comment; }
        /// <summary>
        /// Comment accepts null or a string and assigns it as given; no trimming or length check
        /// takes place in this setter.
        /// </summary>
        private void SetComment(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Comment = (String)value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Outputs (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]) accessors.
        /// </summary>
        private object GetOutputs(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Outputs; }
        /// <summary>
        /// Outputs is registered under its own key, even though it shares its array type with the
        /// four other connector properties; passing it null assigns null.
        /// </summary>
        private void SetOutputs(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Outputs = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[])value; }

        /// <summary>
        /// RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.GraphNodeModel.Error (Boolean) accessors.
        /// </summary>
        private object GetError(object instance) { return (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Error; }
        /// <summary>
        /// Error is the last key the constructor registers and follows the Boolean unboxing rule: a
        /// boxed bool sets it, null throws NullReferenceException, and any other boxed type throws
        /// InvalidCastException.
        /// </summary>
        private void SetError(object instance, object value) { (instance as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeIfModel).Error = (Boolean)value; }
   }
}
