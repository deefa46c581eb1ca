/*
 * Copies, writes and reads ScriptNodeExecuteProcedure nodes, which carry a SceneContext, name and
 * id string arrays, calculation and output arrays, a GraphSchemaBuild reference, a Url, the next
 * node and an await flag. SerializeHeader declares twelve properties in the order that Serialize
 * writes them and Deserialize reads them. Clone creates a new node and passes it to CloneMembers,
 * which registers the pair and then copies each member. SceneContext is the one member stored
 * through an int conversion rather than a typed write.
 */
namespace RenriNex.SerializerBooster {
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex;


public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeExecuteProcedure: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
	public object Instanciate() {
		return new RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure();
	}
	public void SerializeHeader(SerializeHeaderArgs e) {
		// SceneContext is declared here under its own type, while the stream holds it as an int.
		e.AddProperty("SceneContext", "RenriNex.Script.NativeExecutor.SceneContext", typeof( RenriNex.Script.NativeExecutor.SceneContext ), null);
		e.AddProperty("ParametersNames", "System.String[]", typeof( string[] ), null);
		e.AddProperty("ParametersIds", "System.String[]", typeof( string[] ), null);
		e.AddProperty("ParametersValues", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation[]", typeof( RenriNex.Script.NativeExecutor.ScriptNodeCalculation[] ), null);
		e.AddProperty("OutputParameters", "RenriNex.Script.NativeExecutor.ScriptNodeParameterSource[]", typeof( RenriNex.Script.NativeExecutor.ScriptNodeParameterSource[] ), null);
		e.AddProperty("GraphSchemaBuild", "RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaBuild", typeof( RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaBuild ), null);
		e.AddProperty("Url", "System.String", typeof( string ), null);
		e.AddProperty("Next", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof( RenriNex.Script.NativeExecutor.ScriptNodeExecute ), null);
		e.AddProperty("Await", "System.Boolean", typeof( bool ), null);
		e.AddProperty("Id", "System.String", typeof( string ), null);
		e.AddProperty("NodeId", "System.String", typeof( string ), null);
		e.AddProperty("NodeName", "System.String", typeof( string ), null);
	}
	public object Clone(object value, CloneArgs e) {
		if( value == null ) {
			return null;
		}
		RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure target = new RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure();
		CloneMembers(value, target, e);
		return target;
	}
	public void CloneMembers(object source, object target, CloneArgs e) {
		RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure src = source as RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure;
		RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure dst = target as RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure;
		if( src == null || dst == null ) {
			return;
		}
		// The pairing is recorded before GraphSchemaBuild, Next and the reference arrays are
		// cloned below.
		e.RegisterClone(source, dst);
		// SceneContext is assigned directly, like the strings, Url and Await, while references and
		// arrays go through CloneArgs.
		dst.SceneContext = src.SceneContext;
		dst.ParametersNames = e.CloneStringArray(src.ParametersNames);
		dst.ParametersIds = e.CloneStringArray(src.ParametersIds);
		dst.ParametersValues = e.CloneRefArray(src.ParametersValues);
		dst.OutputParameters = e.CloneRefArray(src.OutputParameters);
		dst.GraphSchemaBuild = e.CloneRef(src.GraphSchemaBuild);
		dst.Url = src.Url;
		dst.Next = e.CloneRef(src.Next);
		dst.Await = src.Await;
		dst.Id = src.Id;
		dst.NodeId = src.NodeId;
		dst.NodeName = src.NodeName;
	}
	public void Serialize(object value, SerializeWriter e) {
		// The value must be a non-null ScriptNodeExecuteProcedure; otherwise the cast or the first
		// member access throws.
		RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure src = (RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)value;
		// SceneContext is written as a full int.
		e.Write((int)src.SceneContext);
		e.WriteStringArray(src.ParametersNames);
		e.WriteStringArray(src.ParametersIds);
		e.WriteRefArray(src.ParametersValues);
		e.WriteRefArray(src.OutputParameters);
		e.WriteRef(src.GraphSchemaBuild);
		e.Write(src.Url);
		e.WriteRef(src.Next);
		e.Write(src.Await);
		e.Write(src.Id);
		e.Write(src.NodeId);
		e.Write(src.NodeName);
	}
	public void Deserialize(object value, SerializeReader e) {
		RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure dst = (RenriNex.Script.NativeExecutor.ScriptNodeExecuteProcedure)value;
		// Reading narrows the int through byte before converting back, so only the low eight bits
		// survive: a stored 300 comes back as 44, while values from 0 to 255 come back unchanged.
		dst.SceneContext = (RenriNex.Script.NativeExecutor.SceneContext)(int)( byte)e.Read<int>();
		// From here on, the reads follow the write order in Serialize exactly, and each call
		// consumes the next stored value.
		dst.ParametersNames = e.ReadStringArray1();
		dst.ParametersIds = e.ReadStringArray1();
		dst.ParametersValues = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>();
		dst.OutputParameters = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNodeParameterSource>();
		dst.GraphSchemaBuild = e.ReadRef<RenriNex.Script.NativeExecutor.GraphsModels.GraphSchemaBuild>();
		dst.Url = e.ReadString();
		dst.Next = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeExecute>();
		dst.Await = e.Read<bool>();
		dst.Id = e.ReadString();
		dst.NodeId = e.ReadString();
		dst.NodeName = e.ReadString();
	}
}

}
