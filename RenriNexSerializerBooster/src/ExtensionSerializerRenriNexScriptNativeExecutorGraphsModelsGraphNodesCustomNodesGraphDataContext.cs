/*
 * Creates, describes, clones and binary-serializes GraphDataContext objects field by field for the
 * serializer framework. SerializeHeader, Serialize, Deserialize and CloneMembers each walk the
 * same twenty members in the same order, starting with Comment and ending with Id. Serialize
 * writes bare values with no names, so Deserialize can only recover them by reading in that
 * identical order. Clone makes an empty target and hands it to CloneMembers. CloneMembers
 * registers the source and target pair with CloneArgs before copying any member.
 */
using System;
using RenriNex;
using RenriNex.Engine;
using RenriNex.Mathematics;
using RenriNex.Core;
using RenriNex.Mathematics.Geometry;
using RenriNex.Script;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	#region ExtensionSerializer implementation for RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContext
	/// <summary>
	/// One class implements instantiation, header description, cloning and serialization for
	/// GraphDataContext, so a member added to that type must be added to all four member lists here
	/// in matching positions.
	/// </summary>
	public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphDataContext : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a blank object built by the parameterless constructor; Deserialize fills the
		/// object it is given rather than creating one, so it needs an instance like this first.
		/// </summary>
		public object Instanciate()
		{
			return new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContext();
		}
	
		/// <summary>
		/// Describes each member as its name, full type name and Type, in the order Serialize
		/// writes them; every entry passes null as the last argument.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty(@"Comment", @"System.String", typeof(System.String), null);
			e.AddProperty(@"Outputs", @"RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty(@"Error", @"System.Boolean", typeof(System.Boolean), null);
			e.AddProperty(@"Values", @"RenriNex.Core.INamed[]", typeof(RenriNex.Core.INamed[]), null);
			e.AddProperty(@"DrawOrder", @"System.Int32", typeof(System.Int32), null);
			e.AddProperty(@"Blocking", @"System.Boolean", typeof(System.Boolean), null);
			e.AddProperty(@"Title", @"System.String", typeof(System.String), null);
			e.AddProperty(@"Name", @"System.String", typeof(System.String), null);
			e.AddProperty(@"Color", @"RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
			e.AddProperty(@"Bounds", @"RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
			e.AddProperty(@"LoopEnd", @"RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
			e.AddProperty(@"InnerText", @"System.String[]", typeof(System.String[]), null);
			e.AddProperty(@"ExecutionInputs", @"RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty(@"ExecutionOutputs", @"RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty(@"AllParameters", @"RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty(@"Inputs", @"RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof(RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]), null);
			e.AddProperty(@"ExecutionScriptNodes", @"RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
			e.AddProperty(@"OutputScriptNodes", @"RenriNex.Script.NativeExecutor.ScriptNode[]", typeof(RenriNex.Script.NativeExecutor.ScriptNode[]), null);
			e.AddProperty(@"Hint", @"System.String", typeof(System.String), null);
			e.AddProperty(@"Id", @"System.String", typeof(System.String), null);
		}
	
		/// <summary>
		/// A null source yields null with no target created; otherwise the new instance is filled
		/// by CloneMembers and returned.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContext target = new RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContext();
			this.CloneMembers(value, target, e);
			return target;
		}
	
		/// <summary>
		/// Either argument not being a GraphDataContext ends the call quietly with the target
		/// unchanged, rather than throwing.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContext src = source as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContext;
			RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContext dst = target as RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContext;
			if (src == null) return;
			if (dst == null) return;
	
			// Registered before any member is copied, so the pair is already recorded in CloneArgs
			// while the nested CloneRef and CloneRefArray calls below run.
			e.RegisterClone(source, dst);
			// Strings and value-type members such as Error, DrawOrder, Blocking and Color are
			// assigned directly; .NET strings are immutable, so sharing the instance still leaves
			// the copy independent.
			dst.Comment = src.Comment;
			// Arrays of connectors, named values and script nodes go through CloneRefArray instead
			// of assignment, so the clone does not share the source's array instance.
			dst.Outputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.Outputs);
			dst.Error = src.Error;
			dst.Values = e.CloneRefArray<RenriNex.Core.INamed>(src.Values);
			dst.DrawOrder = src.DrawOrder;
			dst.Blocking = src.Blocking;
			dst.Title = src.Title;
			dst.Name = src.Name;
			dst.Color = src.Color;
			// Bounds and LoopEnd are cloned as references through CloneRef, unlike Color, which is
			// copied by plain assignment.
			dst.Bounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(src.Bounds);
			dst.LoopEnd = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(src.LoopEnd);
			// InnerText has its own string-array clone call rather than CloneRefArray.
			dst.InnerText = e.CloneStringArray(src.InnerText);
			dst.ExecutionInputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.ExecutionInputs);
			dst.ExecutionOutputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.ExecutionOutputs);
			dst.AllParameters = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.AllParameters);
			dst.Inputs = e.CloneRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.Inputs);
			dst.ExecutionScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(src.ExecutionScriptNodes);
			dst.OutputScriptNodes = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(src.OutputScriptNodes);
			dst.Hint = src.Hint;
			dst.Id = src.Id;
		}
	
		public void Serialize(object value, SerializeWriter e)
		{
			// A hard cast, so a value of another type throws InvalidCastException and a null value
			// fails at the first member access; callers must pass a non-null GraphDataContext.
			RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContext src = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContext)value;
			e.Write(src.Comment);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.Outputs);
			e.Write(src.Error);
			e.WriteRefArray<RenriNex.Core.INamed>(src.Values);
			e.Write(src.DrawOrder);
			e.Write(src.Blocking);
			e.Write(src.Title);
			e.Write(src.Name);
			// Color is written through the generic Write while Bounds and LoopEnd use WriteRef,
			// and Deserialize mirrors this with Read and ReadRef for the same members.
			e.Write<RenriNex.Mathematics.Color>(src.Color);
			e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(src.Bounds);
			e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(src.LoopEnd);
			e.WriteStringArray(src.InnerText);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.ExecutionInputs);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.ExecutionOutputs);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.AllParameters);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(src.Inputs);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(src.ExecutionScriptNodes);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNode>(src.OutputScriptNodes);
			e.Write(src.Hint);
			e.Write(src.Id);
		}
	
		public void Deserialize(object value, SerializeReader e)
		{
			// Each read pairs with the write at the same position in Serialize. For example, Error
			// is read as a Boolean straight after the Outputs array, matching Serialize. Swapping
			// two lines here without swapping them there would decode one member's bytes as
			// another member.
			RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContext dst = (RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes.GraphDataContext)value;
			dst.Comment = e.ReadString();
			// ReadRefArray1 is the counterpart of WriteRefArray for every reference-array member
			// below.
			dst.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			dst.Error = e.Read<System.Boolean>();
			dst.Values = e.ReadRefArray1<RenriNex.Core.INamed>();
			dst.DrawOrder = e.Read<System.Int32>();
			dst.Blocking = e.Read<System.Boolean>();
			dst.Title = e.ReadString();
			dst.Name = e.ReadString();
			dst.Color = e.Read<RenriNex.Mathematics.Color>();
			dst.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
			dst.LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
			// ReadStringArray1 reads what WriteStringArray wrote for InnerText.
			dst.InnerText = e.ReadStringArray1();
			dst.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			dst.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			dst.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			dst.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>();
			dst.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
			dst.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>();
			dst.Hint = e.ReadString();
			// Id is the last value read, matching the last write in Serialize; reading stops here
			// for this object.
			dst.Id = e.ReadString();
		}
	}
	#endregion

}
