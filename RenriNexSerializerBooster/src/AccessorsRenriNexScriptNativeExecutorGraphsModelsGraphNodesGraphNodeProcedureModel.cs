/*
 * Exposes the properties of GraphNodeProcedureModel to the ReflectionAccessors base as named get
 * and set pairs, so callers can read and write a node's fields by a string key instead of through
 * compiled member access. The constructor registers each property name with a private getter and
 * setter. Every getter takes an untyped instance, casts it to the model and returns the property
 * as object. Every setter casts both the instance and the incoming value before assigning. No
 * state is held here beyond what the base class keeps through AddAccessor.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor;
using RenriNex.Mathematics;


namespace RenriNex.SerializerBooster {
	public class AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeProcedureModel : ReflectionAccessors
	{
		public AccessorsRenriNexScriptNativeExecutorGraphsModelsGraphNodesGraphNodeProcedureModel()
		{
			// Twenty-nine properties are registered, each under a string literal that matches the
			// property name. Renaming a model property breaks the getter and setter at compile
			// time, but the key string stays unchanged unless it is edited here too.
			AddAccessor("GraphSchemaSources", GetGraphSchemaSources, SetGraphSchemaSources);
			AddAccessor("GraphSchema", GetGraphSchema, SetGraphSchema);
			AddAccessor("BuildSource", GetBuildSource, SetBuildSource);
			AddAccessor("SceneContext", GetSceneContext, SetSceneContext);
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
			AddAccessor("Url", GetUrl, SetUrl);
			AddAccessor("ActionName", GetActionName, SetActionName);
			AddAccessor("Context", GetContext, SetContext);
			AddAccessor("Await", GetAwait, SetAwait);
			AddAccessor("LocalizationId", GetLocalizationId, SetLocalizationId);
			AddAccessor("Breakpoint", GetBreakpoint, SetBreakpoint);
			AddAccessor("Comment", GetComment, SetComment);
			AddAccessor("Outputs", GetOutputs, SetOutputs);
			AddAccessor("Error", GetError, SetError);
		}
		
		
		/// <summary>
		/// Every getter uses an as-cast, so an instance of another type becomes null and reading
		/// the property then throws NullReferenceException rather than InvalidCastException.
		/// Properties of value type come back boxed.
		/// </summary>
		private object GetGraphSchemaSources(object instance) { return (instance as GraphNodeProcedureModel).GraphSchemaSources; }
		/// <summary>
		/// Setters for array or string properties accept null and assign it as is. A value whose
		/// runtime type is not the target type throws InvalidCastException.
		/// </summary>
		private void SetGraphSchemaSources(object instance, object value) { (instance as GraphNodeProcedureModel).GraphSchemaSources = (IGraphSchemaContainer[])value; }
		
		private object GetGraphSchema(object instance) { return (instance as GraphNodeProcedureModel).GraphSchema; }
		private void SetGraphSchema(object instance, object value) { (instance as GraphNodeProcedureModel).GraphSchema = (GraphSchemaModel)value; }
		
		private object GetBuildSource(object instance) { return (instance as GraphNodeProcedureModel).BuildSource; }
		private void SetBuildSource(object instance, object value) { (instance as GraphNodeProcedureModel).BuildSource = (string)value; }
		
		private object GetSceneContext(object instance) { return (instance as GraphNodeProcedureModel).SceneContext; }
		private void SetSceneContext(object instance, object value) { (instance as GraphNodeProcedureModel).SceneContext = (SceneContext)value; }
		
		private object GetDrawOrder(object instance) { return (instance as GraphNodeProcedureModel).DrawOrder; }
		/// <summary>
		/// Unboxing to int needs a boxed int exactly: a boxed long or short throws
		/// InvalidCastException, and null throws NullReferenceException, so callers must pass the
		/// precise type.
		/// </summary>
		private void SetDrawOrder(object instance, object value) { (instance as GraphNodeProcedureModel).DrawOrder = (int)value; }
		
		private object GetBlocking(object instance) { return (instance as GraphNodeProcedureModel).Blocking; }
		/// <summary>
		/// The same exact-type unboxing rule applies to bool here and in SetAwait, SetBreakpoint
		/// and SetError.
		/// </summary>
		private void SetBlocking(object instance, object value) { (instance as GraphNodeProcedureModel).Blocking = (bool)value; }
		
		private object GetTitle(object instance) { return (instance as GraphNodeProcedureModel).Title; }
		private void SetTitle(object instance, object value) { (instance as GraphNodeProcedureModel).Title = (string)value; }
		
		private object GetName(object instance) { return (instance as GraphNodeProcedureModel).Name; }
		private void SetName(object instance, object value) { (instance as GraphNodeProcedureModel).Name = (string)value; }
		
		private object GetColor(object instance) { return (instance as GraphNodeProcedureModel).Color; }
		/// <summary>
		/// A cast from object ignores any user-defined conversions, so only a value whose runtime
		/// type is Color is accepted.
		/// </summary>
		private void SetColor(object instance, object value) { (instance as GraphNodeProcedureModel).Color = (Color)value; }
		
		private object GetBounds(object instance) { return (instance as GraphNodeProcedureModel).Bounds; }
		/// <summary>
		/// Bounds is written with its full namespace, RenriNex.Mathematics.Geometry, because only
		/// RenriNex.Mathematics is imported.
		/// </summary>
		private void SetBounds(object instance, object value) { (instance as GraphNodeProcedureModel).Bounds = (RenriNex.Mathematics.Geometry.Bounds)value; }
		
		private object GetLoopEnd(object instance) { return (instance as GraphNodeProcedureModel).LoopEnd; }
		/// <summary>
		/// LoopEnd has the same Bounds type as Bounds but is registered under its own key and
		/// assigns only the LoopEnd property.
		/// </summary>
		private void SetLoopEnd(object instance, object value) { (instance as GraphNodeProcedureModel).LoopEnd = (RenriNex.Mathematics.Geometry.Bounds)value; }
		
		private object GetInnerText(object instance) { return (instance as GraphNodeProcedureModel).InnerText; }
		/// <summary>
		/// InnerText takes a string[], so a List&lt;string&gt; or any other collection is rejected
		/// by the cast with InvalidCastException.
		/// </summary>
		private void SetInnerText(object instance, object value) { (instance as GraphNodeProcedureModel).InnerText = (string[])value; }
		
		private object GetExecutionInputs(object instance) { return (instance as GraphNodeProcedureModel).ExecutionInputs; }
		/// <summary>
		/// ExecutionInputs, ExecutionOutputs, AllParameters, Inputs and Outputs all use
		/// GraphNodeConnectorModel[], so a value meant for one key also casts successfully under
		/// any of the others. Only the key decides which property is written.
		/// </summary>
		private void SetExecutionInputs(object instance, object value) { (instance as GraphNodeProcedureModel).ExecutionInputs = (GraphNodeConnectorModel[])value; }
		
		private object GetExecutionOutputs(object instance) { return (instance as GraphNodeProcedureModel).ExecutionOutputs; }
		private void SetExecutionOutputs(object instance, object value) { (instance as GraphNodeProcedureModel).ExecutionOutputs = (GraphNodeConnectorModel[])value; }
		
		private object GetAllParameters(object instance) { return (instance as GraphNodeProcedureModel).AllParameters; }
		private void SetAllParameters(object instance, object value) { (instance as GraphNodeProcedureModel).AllParameters = (GraphNodeConnectorModel[])value; }
		
		private object GetInputs(object instance) { return (instance as GraphNodeProcedureModel).Inputs; }
		private void SetInputs(object instance, object value) { (instance as GraphNodeProcedureModel).Inputs = (GraphNodeConnectorModel[])value; }
		
		private object GetExecutionScriptNodes(object instance) { return (instance as GraphNodeProcedureModel).ExecutionScriptNodes; }
		/// <summary>
		/// Script node arrays follow the same cast rule, here for the ScriptNode[] type that
		/// OutputScriptNodes also uses.
		/// </summary>
		private void SetExecutionScriptNodes(object instance, object value) { (instance as GraphNodeProcedureModel).ExecutionScriptNodes = (ScriptNode[])value; }
		
		private object GetOutputScriptNodes(object instance) { return (instance as GraphNodeProcedureModel).OutputScriptNodes; }
		private void SetOutputScriptNodes(object instance, object value) { (instance as GraphNodeProcedureModel).OutputScriptNodes = (ScriptNode[])value; }
		
		private object GetHint(object instance) { return (instance as GraphNodeProcedureModel).Hint; }
		private void SetHint(object instance, object value) { (instance as GraphNodeProcedureModel).Hint = (string)value; }
		
		private object GetId(object instance) { return (instance as GraphNodeProcedureModel).Id; }
		private void SetId(object instance, object value) { (instance as GraphNodeProcedureModel).Id = (string)value; }
		
		private object GetUrl(object instance) { return (instance as GraphNodeProcedureModel).Url; }
		private void SetUrl(object instance, object value) { (instance as GraphNodeProcedureModel).Url = (string)value; }
		
		private object GetActionName(object instance) { return (instance as GraphNodeProcedureModel).ActionName; }
		private void SetActionName(object instance, object value) { (instance as GraphNodeProcedureModel).ActionName = (string)value; }
		
		private object GetContext(object instance) { return (instance as GraphNodeProcedureModel).Context; }
		/// <summary>
		/// Context has the same SceneContext type as the SceneContext property but is registered
		/// under its own key and assigns only Context.
		/// </summary>
		private void SetContext(object instance, object value) { (instance as GraphNodeProcedureModel).Context = (SceneContext)value; }
		
		private object GetAwait(object instance) { return (instance as GraphNodeProcedureModel).Await; }
		private void SetAwait(object instance, object value) { (instance as GraphNodeProcedureModel).Await = (bool)value; }
		
		private object GetLocalizationId(object instance) { return (instance as GraphNodeProcedureModel).LocalizationId; }
		private void SetLocalizationId(object instance, object value) { (instance as GraphNodeProcedureModel).LocalizationId = (string)value; }
		
		private object GetBreakpoint(object instance) { return (instance as GraphNodeProcedureModel).Breakpoint; }
		private void SetBreakpoint(object instance, object value) { (instance as GraphNodeProcedureModel).Breakpoint = (bool)value; }
		
		private object GetComment(object instance) { return (instance as GraphNodeProcedureModel).Comment; }
		private void SetComment(object instance, object value) { (instance as GraphNodeProcedureModel).Comment = (string)value; }
		
		private object GetOutputs(object instance) { return (instance as GraphNodeProcedureModel).Outputs; }
		private void SetOutputs(object instance, object value) { (instance as GraphNodeProcedureModel).Outputs = (GraphNodeConnectorModel[])value; }
		
		private object GetError(object instance) { return (instance as GraphNodeProcedureModel).Error; }
		/// <summary>
		/// Error is the last registered pair. Adding a property means adding both methods here and
		/// a matching AddAccessor line in the constructor.
		/// </summary>
		private void SetError(object instance, object value) { (instance as GraphNodeProcedureModel).Error = (bool)value; }
	}
}
