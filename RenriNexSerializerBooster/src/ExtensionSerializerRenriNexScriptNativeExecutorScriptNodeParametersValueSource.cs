/*
 * Copies, writes and reads ScriptNodeParametersValueSource nodes, whose members are a ScriptMethod
 * reference and three strings. The header, Serialize and Deserialize all use the order
 * ScriptMethod, Id, NodeId, NodeName, and the stored layout depends on that order.
 */
namespace RenriNex.SerializerBooster {
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex;


public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeParametersValueSource: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
	public object Instanciate() {
		return new RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource();
	}
	public void SerializeHeader(SerializeHeaderArgs e) {
		e.AddProperty("ScriptMethod", "RenriNex.Script.NativeExecutor.ScriptMethod", typeof( RenriNex.Script.NativeExecutor.ScriptMethod ), null);
		e.AddProperty("Id", "System.String", typeof( string ), null);
		e.AddProperty("NodeId", "System.String", typeof( string ), null);
		e.AddProperty("NodeName", "System.String", typeof( string ), null);
	}
	public object Clone(object value, CloneArgs e) {
		// A null value gives a null copy; otherwise a fresh node is filled by CloneMembers.
		if( value == null ) {
			return null;
		}
		RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource target = new RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource();
		CloneMembers(value, target, e);
		return target;
	}
	public void CloneMembers(object source, object target, CloneArgs e) {
		RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource src = source as RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource;
		RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource dst = target as RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource;
		// If either argument is not this node type, nothing is copied and the target is left as it
		// was.
		if( src == null || dst == null ) {
			return;
		}
		e.RegisterClone(source, dst);
		// ScriptMethod is cloned through CloneRef after the registration above, while the three
		// strings are shared by assignment.
		dst.ScriptMethod = e.CloneRef(src.ScriptMethod);
		dst.Id = src.Id;
		dst.NodeId = src.NodeId;
		dst.NodeName = src.NodeName;
	}
	public void Serialize(object value, SerializeWriter e) {
		// A null or differently typed value makes this cast or the next member read throw.
		RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource src = (RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource)value;
		e.WriteRef(src.ScriptMethod);
		e.Write(src.Id);
		e.Write(src.NodeId);
		e.Write(src.NodeName);
	}
	public void Deserialize(object value, SerializeReader e) {
		RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource dst = (RenriNex.Script.NativeExecutor.ScriptNodeParametersValueSource)value;
		// The reads must mirror Serialize: one reference first, then the three strings.
		dst.ScriptMethod = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptMethod>();
		dst.Id = e.ReadString();
		dst.NodeId = e.ReadString();
		dst.NodeName = e.ReadString();
	}
}

}
