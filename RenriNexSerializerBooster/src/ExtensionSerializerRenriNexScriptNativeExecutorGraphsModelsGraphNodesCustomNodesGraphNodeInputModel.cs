namespace RenriNex.SerializerBooster
{

	/// <summary>
	/// Extension for RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeInputModel
	/// </summary>
	public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeInputModel : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{

		/// <summary>
		/// Instanciate the object RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeInputModel
		/// </summary>
		public object Instanciate()
		{
			// Deserialize fills an existing object and never creates one. This parameterless
			// construction supplies the empty node it reads into.
			return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeInputModel();
		}

		/// <summary>
		/// Provide headers instruction that reflect the serialized instruction contained in SerializerExtensions.Serialize instruction.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// The headers list the members in the same order, with the same types, that Serialize
			// writes them. A member added to Serialize and Deserialize needs a matching entry here
			// at the same position.
			e.AddProperty("Editor", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeInputEditor", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeInputEditor), null);
			e.AddProperty("ParameterName", "System.String", typeof(System.String), null);
			e.AddProperty("Comment", "System.String", typeof(System.String), null);
			e.AddProperty("Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("Error", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("DrawOrder", "System.Int32", typeof(System.Int32), null);
			e.AddProperty("Blocking", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("Title", "System.String", typeof(System.String), null);
			e.AddProperty("Name", "System.String", typeof(System.String), null);
			e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
			e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
			e.AddProperty("LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
			e.AddProperty("InnerText", "System.String[]", typeof(System.String[]), null);
			// Outputs, ExecutionInputs, ExecutionOutputs, AllParameters and Inputs are separate
			// arrays of the same connector type. Each is written and cloned on its own, so one
			// connector may appear in several of them.
			e.AddProperty("ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty("ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
			e.AddProperty("OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
			e.AddProperty("Hint", "System.String", typeof(System.String), null);
			e.AddProperty("Id", "System.String", typeof(System.String), null);
		}

		/// <summary>
		/// Create a copy of the object using the RenriNex.Engine.StaticSerialization.CloneArgs
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A null value clones to null, so optional nested nodes pass through unchanged.
			if (value == null)
			{
				return null;
			}

			// A fresh instance is made here and filled by CloneMembers. This keeps the allocation
			// separate, so CloneMembers can also fill a target the caller already owns.
			var instance = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeInputModel();
			CloneMembers(value, instance, e);
			return instance;
		}

		/// <summary>
		/// Copy the object members from source to target using the RenriNex.Engine.StaticSerialization.CloneArgs
		/// </summary>
		public void CloneMembers(object source, object target , RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// The as-casts make a wrong or null source or target a silent no-op rather than an
			// exception. Callers that pass mismatched types get a target left unchanged.
			var sourceTyped = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeInputModel;
			var targetTyped = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeInputModel;

			if (sourceTyped == null) { return; }
			if (targetTyped == null) { return; }

			// The clone is registered before any member is copied. If a connector or script node
			// below refers back to this node, CloneRef and CloneRefArray can then resolve it to
			// this target rather than starting a second copy and recursing.
			e.RegisterClone(source, targetTyped);
			targetTyped.Editor = sourceTyped.Editor;
			targetTyped.ParameterName = sourceTyped.ParameterName;
			targetTyped.Comment = sourceTyped.Comment;
			targetTyped.Outputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceTyped.Outputs);
			targetTyped.Error = sourceTyped.Error;
			targetTyped.DrawOrder = sourceTyped.DrawOrder;
			targetTyped.Blocking = sourceTyped.Blocking;
			targetTyped.Title = sourceTyped.Title;
			targetTyped.Name = sourceTyped.Name;
			// Color is a struct, so this assignment already copies it. Editor, the strings, the
			// booleans and DrawOrder are likewise copied by value or are immutable.
			targetTyped.Color = sourceTyped.Color;
			// Bounds and LoopEnd are cloned through CloneRef rather than assigned, because they
			// are ModelBase references. Plain assignment would leave the copy sharing and mutating
			// the source's geometry.
			targetTyped.Bounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(sourceTyped.Bounds);
			targetTyped.LoopEnd = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(sourceTyped.LoopEnd);
			// Strings themselves are immutable, but the InnerText array is not. CloneStringArray
			// keeps edits to the copy's array from reaching the source.
			targetTyped.InnerText = e.CloneStringArray(sourceTyped.InnerText);
			targetTyped.ExecutionInputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceTyped.ExecutionInputs);
			targetTyped.ExecutionOutputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceTyped.ExecutionOutputs);
			targetTyped.AllParameters = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceTyped.AllParameters);
			targetTyped.Inputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(sourceTyped.Inputs);
			// The child script nodes go through CloneRefArray like the connectors. The copy
			// therefore gets its own child nodes instead of referencing the source's children.
			targetTyped.ExecutionScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(sourceTyped.ExecutionScriptNodes);
			targetTyped.OutputScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(sourceTyped.OutputScriptNodes);
			targetTyped.Hint = sourceTyped.Hint;
			targetTyped.Id = sourceTyped.Id;
		}

		/// <summary>
		/// Write the object members to the RenriNex.Engine.StaticSerialization.SerializeWriter
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// Serialize and Deserialize must handle the members in exactly the same order and with
			// matching widths, because the stream carries no member names. Adding, removing or
			// reordering a member in one method without the other shifts every later read onto the
			// wrong bytes.
			var typed = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeInputModel)value;
			// Member Editor type RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeInputEditor has a basic optimized serializer
			e.Write((System.Int32)typed.Editor);
			// Member ParameterName type System.String has a basic optimized serializer
			e.Write(typed.ParameterName);
			// Member Comment type System.String has a basic optimized serializer
			e.Write(typed.Comment);
			// Member Outputs type RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[] is an array of type extending RenriNex.Data.ModelBase
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(typed.Outputs);
			// Member Error type System.Boolean has a basic optimized serializer
			e.Write(typed.Error);
			// Member DrawOrder type System.Int32 has a basic optimized serializer
			e.Write(typed.DrawOrder);
			// Member Blocking type System.Boolean has a basic optimized serializer
			e.Write(typed.Blocking);
			// Member Title type System.String has a basic optimized serializer
			e.Write(typed.Title);
			// Member Name type System.String has a basic optimized serializer
			e.Write(typed.Name);
			// Member Color type RenriNex.Mathematics.Color is child of Struct
			e.Write<RenriNex.Mathematics.Color>(typed.Color);
			// Member Bounds type RenriNex.Mathematics.Geometry.Bounds is extending the RenriNex.Data.ModelBase
			e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(typed.Bounds);
			// Member LoopEnd type RenriNex.Mathematics.Geometry.Bounds is extending the RenriNex.Data.ModelBase
			e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(typed.LoopEnd);
			// Member InnerText type System.String[] is an array of basic serializable type
			e.WriteStringArray(typed.InnerText);
			// Member ExecutionInputs type RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[] is an array of type extending RenriNex.Data.ModelBase
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(typed.ExecutionInputs);
			// Member ExecutionOutputs type RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[] is an array of type extending RenriNex.Data.ModelBase
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(typed.ExecutionOutputs);
			// Member AllParameters type RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[] is an array of type extending RenriNex.Data.ModelBase
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(typed.AllParameters);
			// Member Inputs type RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[] is an array of type extending RenriNex.Data.ModelBase
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(typed.Inputs);
			// Member ExecutionScriptNodes type RenriNex.Script.NativeExecutor.ScriptNode[] is an array of type extending RenriNex.Data.ModelBase
			e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(typed.ExecutionScriptNodes);
			// Member OutputScriptNodes type RenriNex.Script.NativeExecutor.ScriptNode[] is an array of type extending RenriNex.Data.ModelBase
			e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(typed.OutputScriptNodes);
			// Member Hint type System.String has a basic optimized serializer
			e.Write(typed.Hint);
			// Member Id type System.String has a basic optimized serializer
			e.Write(typed.Id);
		}

		/// <summary>
		/// Read the object members from the RenriNex.Engine.StaticSerialization.SerializeReader
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// The reads mirror the writes in Serialize one for one. The direct cast throws if
			// value is not a GraphNodeInputModel, and a null value fails on the first assignment.
			// The caller must therefore pass an instance, such as one from Instanciate.
			var typed = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeInputModel)value;
			// Member Editor type RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeInputEditor has a basic optimized serializer
			typed.Editor = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphNodeInputEditor)e.Read<System.Int32>();
			// Member ParameterName type System.String has a basic optimized serializer
			typed.ParameterName = e.ReadString();
			// Member Comment type System.String has a basic optimized serializer
			typed.Comment = e.ReadString();
			// Member Outputs type RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[] is an array of type extending RenriNex.Data.ModelBase
			typed.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			// Member Error type System.Boolean has a basic optimized serializer
			typed.Error = e.Read<System.Boolean>();
			// Member DrawOrder type System.Int32 has a basic optimized serializer
			typed.DrawOrder = e.Read<System.Int32>();
			// Member Blocking type System.Boolean has a basic optimized serializer
			typed.Blocking = e.Read<System.Boolean>();
			// Member Title type System.String has a basic optimized serializer
			typed.Title = e.ReadString();
			// Member Name type System.String has a basic optimized serializer
			typed.Name = e.ReadString();
			// Member Color type RenriNex.Mathematics.Color is child of Struct
			typed.Color = e.Read<RenriNex.Mathematics.Color>();
			// Member Bounds type RenriNex.Mathematics.Geometry.Bounds is extending the RenriNex.Data.ModelBase
			typed.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
			// Member LoopEnd type RenriNex.Mathematics.Geometry.Bounds is extending the RenriNex.Data.ModelBase
			typed.LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
			// Member InnerText type System.String[] is an array of basic serializable type
			typed.InnerText = e.ReadStringArray1();
			// Member ExecutionInputs type RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[] is an array of type extending RenriNex.Data.ModelBase
			typed.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			// Member ExecutionOutputs type RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[] is an array of type extending RenriNex.Data.ModelBase
			typed.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			// Member AllParameters type RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[] is an array of type extending RenriNex.Data.ModelBase
			typed.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			// Member Inputs type RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[] is an array of type extending RenriNex.Data.ModelBase
			typed.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			// Member ExecutionScriptNodes type RenriNex.Script.NativeExecutor.ScriptNode[] is an array of type extending RenriNex.Data.ModelBase
			typed.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
			// Member OutputScriptNodes type RenriNex.Script.NativeExecutor.ScriptNode[] is an array of type extending RenriNex.Data.ModelBase
			typed.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
			// Member Hint type System.String has a basic optimized serializer
			typed.Hint = e.ReadString();
			// Member Id type System.String has a basic optimized serializer
			typed.Id = e.ReadString();
		}
	}
}
