/*
 * Handles copying and stream round-tripping of ScriptNodeReceiverValueSource nodes, which hold a
 * ScriptMethod reference plus the Id, NodeId and NodeName strings. Its member set and order match
 * the ParametersValueSource serializer, but it creates and casts to its own node type.
 */
namespace RenriNex.SerializerBooster {
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex;


public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeReceiverValueSource: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
	/// <summary>
	/// Returns a new node from the parameterless constructor without copying anything into it.
	/// </summary>
	public object Instanciate() {
		return new RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource();
	}
	public void SerializeHeader(SerializeHeaderArgs e) {
		e.AddProperty("ScriptMethod", "RenriNex.Script.NativeExecutor.ScriptMethod", typeof( RenriNex.Script.NativeExecutor.ScriptMethod ), null);
		e.AddProperty("Id", "System.String", typeof( string ), null);
		e.AddProperty("NodeId", "System.String", typeof( string ), null);
		e.AddProperty("NodeName", "System.String", typeof( string ), null);
	}
	public object Clone(object value, CloneArgs e) {
		if( value == null ) {
			return null;
		}
		RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource target = new RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource();
		CloneMembers(value, target, e);
		return target;
	}
	public void CloneMembers(object source, object target, CloneArgs e) {
		RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource src = source as RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource;
		RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource dst = target as RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource;
		// A mismatched source or target type makes CloneMembers return without copying.
		if( src == null || dst == null ) {
			return;
		}
		// The copy is registered against its source before CloneRef runs on ScriptMethod.
		e.RegisterClone(source, dst);
		dst.ScriptMethod = e.CloneRef(src.ScriptMethod);
		dst.Id = src.Id;
		dst.NodeId = src.NodeId;
		dst.NodeName = src.NodeName;
	}
	public void Serialize(object value, SerializeWriter e) {
		// The value must be a non-null instance of this node type, or this cast or the next member
		// read throws.
		RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource src = (RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource)value;
		e.WriteRef(src.ScriptMethod);
		e.Write(src.Id);
		e.Write(src.NodeId);
		e.Write(src.NodeName);
	}
	public void Deserialize(object value, SerializeReader e) {
		RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource dst = (RenriNex.Script.NativeExecutor.ScriptNodeReceiverValueSource)value;
		// The reference is read first and the three strings follow, matching the write order
		// above.
		dst.ScriptMethod = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptMethod>();
		dst.Id = e.ReadString();
		dst.NodeId = e.ReadString();
		dst.NodeName = e.ReadString();
	}
}

}
