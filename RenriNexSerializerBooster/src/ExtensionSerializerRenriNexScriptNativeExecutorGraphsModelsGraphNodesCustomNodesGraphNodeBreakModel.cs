/*
 * Serializes, clones and creates GraphNodeBreakModel instances, handling its twenty properties one
 * by one in a single fixed order. SerializeHeader declares each property's name and type,
 * Serialize writes the values, and Deserialize reads them back in the same order into an instance
 * that already exists, such as one returned by Instanciate. Clone makes a fresh node and passes it
 * to CloneMembers, which registers the source and copy pair on CloneArgs before copying any
 * member. Booleans, numbers, Color and strings are assigned directly, while Bounds, string arrays,
 * connector arrays and script node arrays go through the reference and array helpers of CloneArgs,
 * SerializeWriter and SerializeReader.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script;
using RenriNex.Script.NativeExecutor;
using RenriNex.Script.NativeExecutor.GraphsModels;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

#pragma warning disable 169
#pragma warning disable 414

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Implements the serializer, cloner and instantiator roles for the one model type, so all its
    /// per-type knowledge stays in this class.
    /// </summary>
    public class ExtensionSerializerRenriNexScriptNativeExecutorGraphsModelsGraphNodesCustomNodesGraphNodeBreakModel :IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

		/// <summary>
		/// Returns a node built by the parameterless constructor with no members set here;
		/// Deserialize or CloneMembers fills it afterwards.
		/// </summary>
		public object Instanciate()
		{
			return new GraphNodeBreakModel(  );
		}
		
		/// <summary>
		/// Lists the properties in the same order that Serialize writes and Deserialize reads them,
		/// and passes null as the last argument for every entry.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty( "Breakpoint", "System.Boolean", typeof( System.Boolean ), null );
			e.AddProperty( "Comment", "System.String", typeof( System.String ), null );
			e.AddProperty( "Outputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof( RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[] ), null );
			e.AddProperty( "Error", "System.Boolean", typeof( System.Boolean ), null );
			e.AddProperty( "DrawOrder", "System.Int32", typeof( System.Int32 ), null );
			e.AddProperty( "Blocking", "System.Boolean", typeof( System.Boolean ), null );
			e.AddProperty( "Title", "System.String", typeof( System.String ), null );
			e.AddProperty( "Name", "System.String", typeof( System.String ), null );
			e.AddProperty( "Color", "RenriNex.Mathematics.Color", typeof( RenriNex.Mathematics.Color ), null );
			e.AddProperty( "Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof( RenriNex.Mathematics.Geometry.Bounds ), null );
			e.AddProperty( "LoopEnd", "RenriNex.Mathematics.Geometry.Bounds", typeof( RenriNex.Mathematics.Geometry.Bounds ), null );
			e.AddProperty( "InnerText", "System.String[]", typeof( System.String[] ), null );
			e.AddProperty( "ExecutionInputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof( RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[] ), null );
			e.AddProperty( "ExecutionOutputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof( RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[] ), null );
			e.AddProperty( "AllParameters", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof( RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[] ), null );
			e.AddProperty( "Inputs", "RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[]", typeof( RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel[] ), null );
			e.AddProperty( "ExecutionScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof( RenriNex.Script.NativeExecutor.ScriptNode[] ), null );
			e.AddProperty( "OutputScriptNodes", "RenriNex.Script.NativeExecutor.ScriptNode[]", typeof( RenriNex.Script.NativeExecutor.ScriptNode[] ), null );
			e.AddProperty( "Hint", "System.String", typeof( System.String ), null );
			e.AddProperty( "Id", "System.String", typeof( System.String ), null );
			

		}
		public object Clone( object value, CloneArgs e )
		{
			// A null source yields null, and no node is created or registered.
			if ( value == null )
				return null;
				
			GraphNodeBreakModel result = new GraphNodeBreakModel();
			// The new node is filled in place, so the same member-copy logic serves both Clone and
			// callers that supply their own target.
			CloneMembers( value, result, e );
			return result;
		}

		public void CloneMembers( object source, object target, CloneArgs e )
		{
            GraphNodeBreakModel src = source as GraphNodeBreakModel;
			GraphNodeBreakModel dst = target as GraphNodeBreakModel;
			// If either object is not a GraphNodeBreakModel, the method returns silently, leaving
			// the target unchanged and registering nothing.
			if ( src == null ) return;
			if ( dst == null ) return;
			// Registration comes before any reference member is cloned.
			e.RegisterClone( source, dst );
			dst.Breakpoint = src.Breakpoint;
			dst.Comment = src.Comment;
			// Connector arrays are passed through CloneRefArray instead of being assigned, so the
			// copy is not handed the source's array object directly.
			dst.Outputs = e.CloneRefArray( src.Outputs );
			dst.Error = src.Error;
			dst.DrawOrder = src.DrawOrder;
			dst.Blocking = src.Blocking;
			dst.Title = src.Title;
			dst.Name = src.Name;
			// Color is assigned as is, while the two Bounds members below go through CloneRef like
			// the other reference members.
			dst.Color = src.Color;
			dst.Bounds = e.CloneRef( src.Bounds );
			dst.LoopEnd = e.CloneRef( src.LoopEnd );
			// InnerText has its own string-array helper, separate from the reference-array helper
			// used for connectors and script nodes.
			dst.InnerText = e.CloneStringArray( src.InnerText );
			dst.ExecutionInputs = e.CloneRefArray( src.ExecutionInputs );
			dst.ExecutionOutputs = e.CloneRefArray( src.ExecutionOutputs );
			dst.AllParameters = e.CloneRefArray( src.AllParameters );
			dst.Inputs = e.CloneRefArray( src.Inputs );
			dst.ExecutionScriptNodes = e.CloneRefArray( src.ExecutionScriptNodes );
			dst.OutputScriptNodes = e.CloneRefArray( src.OutputScriptNodes );
			// Hint and Id are assigned directly, so the clone keeps the same Id value as its
			// source.
			dst.Hint = src.Hint;
			dst.Id = src.Id;
			
		}	

		public void Serialize( object value, SerializeWriter e )
		{
			// The direct cast throws InvalidCastException for any other type.
			GraphNodeBreakModel data = (GraphNodeBreakModel)value;
			e.Write( data.Breakpoint );
			e.Write( data.Comment );
			e.WriteRefArray( data.Outputs );
			e.Write( data.Error );
			e.Write( data.DrawOrder );
			e.Write( data.Blocking );
			e.Write( data.Title );
			e.Write( data.Name );
			// Color is written with the generic Write<Color>, which Read<Color> in Deserialize
			// mirrors.
			e.Write<RenriNex.Mathematics.Color>( data.Color );
			// Bounds values are written as references, matching ReadRef on the read side.
			e.WriteRef( data.Bounds );
			e.WriteRef( data.LoopEnd );
			e.WriteStringArray( data.InnerText );
			e.WriteRefArray( data.ExecutionInputs );
			e.WriteRefArray( data.ExecutionOutputs );
			e.WriteRefArray( data.AllParameters );
			e.WriteRefArray( data.Inputs );
			e.WriteRefArray( data.ExecutionScriptNodes );
			e.WriteRefArray( data.OutputScriptNodes );
			e.Write( data.Hint );
			e.Write( data.Id );
			
		}
		
		public void Deserialize( object value, SerializeReader e )
		{
			// Every read must match Serialize in type and order; swapping two lines, for example
			// Title and Name, would put each value into the wrong property.
			GraphNodeBreakModel data = (GraphNodeBreakModel)value;
			data.Breakpoint = e.Read<System.Boolean>(  );
			data.Comment = e.ReadString(  );
			// Reference arrays are read with ReadRefArray1, the counterpart of WriteRefArray.
			data.Outputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(  );
			data.Error = e.Read<System.Boolean>(  );
			data.DrawOrder = e.Read<System.Int32>(  );
			data.Blocking = e.Read<System.Boolean>(  );
			data.Title = e.ReadString(  );
			data.Name = e.ReadString(  );
			data.Color = e.Read<RenriNex.Mathematics.Color>(  );
			data.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>(  );
			data.LoopEnd = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>(  );
			// ReadStringArray1 reads back the array written by WriteStringArray.
			data.InnerText = e.ReadStringArray1(  );
			data.ExecutionInputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(  );
			data.ExecutionOutputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(  );
			data.AllParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(  );
			data.Inputs = e.ReadRefArray1<RenriNex.Script.NativeExecutor.GraphsModels.GraphNodeConnectorModel>(  );
			data.ExecutionScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>(  );
			data.OutputScriptNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNode>(  );
			data.Hint = e.ReadString(  );
			// Id is the last value written, so it is also the last value read.
			data.Id = e.ReadString(  );
			
		}




    }
}
