/*
 * Copies, writes and reads ScriptNodeExecuteCallScript nodes through the three serialization
 * interfaces it implements. SerializeHeader declares nine properties in the same order that
 * Serialize writes them and Deserialize reads them, so the three lists must change together. Clone
 * builds a new node and hands it to CloneMembers, which assigns plain values and sends node
 * references, the node arrays and the dictionary through CloneArgs helpers. Deserialize fills an
 * object it is given rather than creating one.
 */
namespace RenriNex.SerializerBooster {
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex;


public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeExecuteCallScript: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
	public object Instanciate() {
		return new RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript();
	}
	public void SerializeHeader(SerializeHeaderArgs e) {
		// Each entry pairs a property name with a type-name string and the matching runtime Type,
		// and the string and the typeof must name the same type.
		e.AddProperty("Url", "System.String", typeof( string ), null);
		e.AddProperty("Parameters", "System.Collections.Generic.Dictionary<System.String, RenriNex.Script.NativeExecutor.ScriptNodeCalculation>", typeof( System.Collections.Generic.Dictionary<string, RenriNex.Script.NativeExecutor.ScriptNodeCalculation> ), null);
		e.AddProperty("Await", "System.Boolean", typeof( bool ), null);
		e.AddProperty("Next", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof( RenriNex.Script.NativeExecutor.ScriptNodeExecute ), null);
		e.AddProperty("NextNodes", "RenriNex.Script.NativeExecutor.ScriptNodeExecute[]", typeof( RenriNex.Script.NativeExecutor.ScriptNodeExecute[] ), null);
		e.AddProperty("OutputNodes", "RenriNex.Script.NativeExecutor.ScriptNodeParameterSource[]", typeof( RenriNex.Script.NativeExecutor.ScriptNodeParameterSource[] ), null);
		e.AddProperty("Id", "System.String", typeof( string ), null);
		e.AddProperty("NodeId", "System.String", typeof( string ), null);
		e.AddProperty("NodeName", "System.String", typeof( string ), null);
	}
	public object Clone(object value, CloneArgs e) {
		if( value == null ) {
			return null;
		}
		RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript target = new RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript();
		CloneMembers(value, target, e);
		return target;
	}
	public void CloneMembers(object source, object target, CloneArgs e) {
		RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript src = source as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript;
		RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript dst = target as RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript;
		if( src == null || dst == null ) {
			return;
		}
		// The source-to-copy pairing is registered before any CloneRef or CloneRefArray call below
		// runs, so it already exists while referenced nodes are copied.
		e.RegisterClone(source, dst);
		// Strings and Await are assigned, so the source and the copy share the same string
		// instances.
		dst.Url = src.Url;
		dst.Parameters = e.CloneStringRefDictionary(src.Parameters);
		dst.Await = src.Await;
		dst.Next = e.CloneRef(src.Next);
		dst.NextNodes = e.CloneRefArray(src.NextNodes);
		dst.OutputNodes = e.CloneRefArray(src.OutputNodes);
		dst.Id = src.Id;
		dst.NodeId = src.NodeId;
		dst.NodeName = src.NodeName;
	}
	public void Serialize(object value, SerializeWriter e) {
		// The hard cast requires a non-null ScriptNodeExecuteCallScript: another type throws
		// InvalidCastException, and null fails at the first member read.
		RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript src = (RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript)value;
		e.Write(src.Url);
		e.WriteStringRefDictionary(src.Parameters);
		e.Write(src.Await);
		e.WriteRef(src.Next);
		e.WriteRefArray(src.NextNodes);
		e.WriteRefArray(src.OutputNodes);
		e.Write(src.Id);
		e.Write(src.NodeId);
		e.Write(src.NodeName);
	}
	public void Deserialize(object value, SerializeReader e) {
		RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript dst = (RenriNex.Script.NativeExecutor.ScriptNodeExecuteCallScript)value;
		// Each read consumes the next value in the stream, so this sequence must match Serialize
		// field for field; swapping two lines would misassign every value after them.
		dst.Url = e.ReadString();
		dst.Parameters = e.ReadStringRefDictionary<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>();
		dst.Await = e.Read<bool>();
		dst.Next = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeExecute>();
		dst.NextNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNodeExecute>();
		dst.OutputNodes = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNodeParameterSource>();
		dst.Id = e.ReadString();
		dst.NodeId = e.ReadString();
		dst.NodeName = e.ReadString();
	}
}

}
