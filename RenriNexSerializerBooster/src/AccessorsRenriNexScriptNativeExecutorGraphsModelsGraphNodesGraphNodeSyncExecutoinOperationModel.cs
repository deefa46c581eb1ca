/*
 * Gives typed read and write access to the properties of a GraphNodeSyncExecutoinOperationModel
 * through untyped delegates, without runtime reflection. The constructor hands one name, getter
 * and setter triple per property to the ReflectionAccessors base through AddAccessor. Callers then
 * pass an Object instance and, for writes, an Object value. Each getter narrows the instance with
 * `as`, reads the member through the type that declares it, and returns the result as Object. Each
 * setter casts the incoming value back to the property's type and assigns it. The class adds no
 * fields of its own.
 */
#region Using Directives

using System;

using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

#endregion

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Every accessor here assumes the instance really is a GraphNodeSyncExecutoinOperationModel.
    /// If it is not, `as` yields null, and the following member access throws
    /// NullReferenceException rather than InvalidCastException.
    /// </summary>
    public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeSyncExecutoinOperationModel : ReflectionAccessors
    {
        #region Constructors

        /// <summary>
        /// Registers 21 accessors, one per property, keyed by a string equal to the property name.
        /// The strings are not tied to the members by the compiler. Renaming a property breaks the
        /// getter and setter bodies at compile time, but the key string here must be changed by
        /// hand.
        /// </summary>
        public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeSyncExecutoinOperationModel()
        {
            // The order of these calls is the order in which the pairs reach AddAccessor. Any use
            // the base class makes of that order is not visible here.
            AddAccessor("DrawOrder", this.GetDrawOrder, this.SetDrawOrder);
            AddAccessor("Blocking", this.GetBlocking, this.SetBlocking);
            AddAccessor("Title", this.GetTitle, this.SetTitle);
            AddAccessor("Name", this.GetName, this.SetName);
            AddAccessor("Color", this.GetColor, this.SetColor);
            AddAccessor("Bounds", this.GetBounds, this.SetBounds);
            AddAccessor("LoopEnd", this.GetLoopEnd, this.SetLoopEnd);
            AddAccessor("InnerText", this.GetInnerText, this.SetInnerText);
            AddAccessor("ExecutionInputs", this.GetExecutionInputs, this.SetExecutionInputs);
            AddAccessor("ExecutionOutputs", this.GetExecutionOutputs, this.SetExecutionOutputs);
            AddAccessor("AllParameters", this.GetAllParameters, this.SetAllParameters);
            AddAccessor("Inputs", this.GetInputs, this.SetInputs);
            AddAccessor("ExecutionScriptNodes", this.GetExecutionScriptNodes, this.SetExecutionScriptNodes);
            AddAccessor("OutputScriptNodes", this.GetOutputScriptNodes, this.SetOutputScriptNodes);
            AddAccessor("Hint", this.GetHint, this.SetHint);
            AddAccessor("Id", this.GetId, this.SetId);
            AddAccessor("LocalizationId", this.GetLocalizationId, this.SetLocalizationId);
            AddAccessor("Breakpoint", this.GetBreakpoint, this.SetBreakpoint);
            AddAccessor("Comment", this.GetComment, this.SetComment);
            AddAccessor("Outputs", this.GetOutputs, this.SetOutputs);
            AddAccessor("Error", this.GetError, this.SetError);
        }

        #endregion

        #region Private Accessor Methods

        /// <summary>
        /// Reads DrawOrder through GraphNodeModel. The Int32 result is boxed when returned as
        /// Object, so callers must unbox it as Int32, not as another numeric type.
        /// </summary>
        Object GetDrawOrder(Object instance)
        {
            // The upcast binds the access to GraphNodeModel's member, so a same-named member
            // hidden with `new` on the derived type would be bypassed. The same pattern recurs
            // below with GraphIdModel and GraphNodeExecutoinModel.
            return ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).DrawOrder;
        }

        /// <summary>
        /// Unboxing demands an exact boxed Int32. A boxed Int64 or Double throws
        /// InvalidCastException, and a null value throws NullReferenceException because Int32 is a
        /// value type.
        /// </summary>
        void SetDrawOrder(Object instance, Object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).DrawOrder = (Int32)value;
        }

        /// <summary>
        /// Blocking, Breakpoint and Error are Boolean, so their setters share the DrawOrder rule: a
        /// null or non-Boolean value fails the cast before anything is assigned.
        /// </summary>
        Object GetBlocking(Object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Blocking;
        }

        void SetBlocking(Object instance, Object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Blocking = (Boolean)value;
        }

        Object GetTitle(Object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Title;
        }

        /// <summary>
        /// A String cast passes null through, so Title, Name, Hint, Id, LocalizationId and Comment
        /// can be set to null. A non-string value throws InvalidCastException.
        /// </summary>
        void SetTitle(Object instance, Object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Title = (String)value;
        }

        Object GetName(Object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Name;
        }

        void SetName(Object instance, Object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Name = (String)value;
        }

        Object GetColor(Object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Color;
        }

        void SetColor(Object instance, Object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Color = (Color)value;
        }

        /// <summary>
        /// Bounds and LoopEnd are both read and written as Bounds. Their values are the Bounds type
        /// from the mathematics geometry namespace.
        /// </summary>
        Object GetBounds(Object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Bounds;
        }

        void SetBounds(Object instance, Object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Bounds = (Bounds)value;
        }

        Object GetLoopEnd(Object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).LoopEnd;
        }

        void SetLoopEnd(Object instance, Object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).LoopEnd = (Bounds)value;
        }

        /// <summary>
        /// InnerText is handled as a whole String array. The setter replaces the array reference
        /// and copies no elements, and a null value is accepted by the cast.
        /// </summary>
        Object GetInnerText(Object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).InnerText;
        }

        void SetInnerText(Object instance, Object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).InnerText = (String[])value;
        }

        Object GetExecutionInputs(Object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).ExecutionInputs;
        }

        /// <summary>
        /// The connector-array setters (ExecutionInputs, ExecutionOutputs, AllParameters, Inputs,
        /// Outputs) require a GraphNodeConnectorModel[] or an array covariant with it. A List or
        /// another collection type throws InvalidCastException.
        /// </summary>
        void SetExecutionInputs(Object instance, Object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).ExecutionInputs = (GraphNodeConnectorModel[])value;
        }

        Object GetExecutionOutputs(Object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).ExecutionOutputs;
        }

        void SetExecutionOutputs(Object instance, Object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).ExecutionOutputs = (GraphNodeConnectorModel[])value;
        }

        Object GetAllParameters(Object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).AllParameters;
        }

        void SetAllParameters(Object instance, Object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).AllParameters = (GraphNodeConnectorModel[])value;
        }

        Object GetInputs(Object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Inputs;
        }

        void SetInputs(Object instance, Object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Inputs = (GraphNodeConnectorModel[])value;
        }

        /// <summary>
        /// ExecutionScriptNodes and OutputScriptNodes carry ScriptNode arrays instead of connector
        /// arrays. A setter fed a connector array therefore throws InvalidCastException unless that
        /// array's runtime type is compatible with ScriptNode[].
        /// </summary>
        Object GetExecutionScriptNodes(Object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).ExecutionScriptNodes;
        }

        void SetExecutionScriptNodes(Object instance, Object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).ExecutionScriptNodes = (ScriptNode[])value;
        }

        Object GetOutputScriptNodes(Object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).OutputScriptNodes;
        }

        void SetOutputScriptNodes(Object instance, Object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).OutputScriptNodes = (ScriptNode[])value;
        }

        Object GetHint(Object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Hint;
        }

        void SetHint(Object instance, Object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Hint = (String)value;
        }

        /// <summary>
        /// Id is reached through GraphIdModel rather than GraphNodeModel, which shows that the
        /// declaring type for this member differs from that of most properties here.
        /// </summary>
        Object GetId(Object instance)
        {
            return ((GraphIdModel)(instance as GraphNodeSyncExecutoinOperationModel)).Id;
        }

        void SetId(Object instance, Object value)
        {
            ((GraphIdModel)(instance as GraphNodeSyncExecutoinOperationModel)).Id = (String)value;
        }

        /// <summary>
        /// LocalizationId is the one member accessed directly on
        /// GraphNodeSyncExecutoinOperationModel, with no upcast. It binds to whichever declaration
        /// is visible from that type.
        /// </summary>
        Object GetLocalizationId(Object instance)
        {
            return (instance as GraphNodeSyncExecutoinOperationModel).LocalizationId;
        }

        void SetLocalizationId(Object instance, Object value)
        {
            (instance as GraphNodeSyncExecutoinOperationModel).LocalizationId = (String)value;
        }

        /// <summary>
        /// Breakpoint is reached through GraphNodeExecutoinModel, a third declaring type besides
        /// GraphNodeModel and GraphIdModel.
        /// </summary>
        Object GetBreakpoint(Object instance)
        {
            return ((GraphNodeExecutoinModel)(instance as GraphNodeSyncExecutoinOperationModel)).Breakpoint;
        }

        void SetBreakpoint(Object instance, Object value)
        {
            ((GraphNodeExecutoinModel)(instance as GraphNodeSyncExecutoinOperationModel)).Breakpoint = (Boolean)value;
        }

        Object GetComment(Object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Comment;
        }

        void SetComment(Object instance, Object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Comment = (String)value;
        }

        Object GetOutputs(Object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Outputs;
        }

        void SetOutputs(Object instance, Object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Outputs = (GraphNodeConnectorModel[])value;
        }

        /// <summary>
        /// Error is the last registered accessor and follows the Boolean pattern. Reading it boxes
        /// the flag, and writing it needs a boxed Boolean.
        /// </summary>
        Object GetError(Object instance)
        {
            return ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Error;
        }

        /// <summary>
        /// A wrong value type in this or any setter throws before assignment, so the instance keeps
        /// its previous Error value.
        /// </summary>
        void SetError(Object instance, Object value)
        {
            ((GraphNodeModel)(instance as GraphNodeSyncExecutoinOperationModel)).Error = (Boolean)value;
        }

        #endregion

    }
}
