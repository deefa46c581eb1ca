/*
 * Copies, writes and reads ScriptNodeExecuteJS nodes, which hold script text, name and value
 * arrays, bookmark integers, a following node and an await flag. The nine header properties follow
 * the order that Serialize and Deserialize use. CloneMembers copies the same set: it assigns
 * strings and the bool, clones arrays through the matching CloneArgs helpers, and clones Next as a
 * reference.
 */
namespace RenriNex.SerializerBooster {
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex;


public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeExecuteJS: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
	public object Instanciate() {
		return new RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS();
	}
	public void SerializeHeader(SerializeHeaderArgs e) {
		e.AddProperty("ParametersNames", "System.String[]", typeof( string[] ), null);
		e.AddProperty("ParametersValues", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation[]", typeof( RenriNex.Script.NativeExecutor.ScriptNodeCalculation[] ), null);
		e.AddProperty("ScriptText", "System.String", typeof( string ), null);
		e.AddProperty("Bookmarks", "System.Int32[]", typeof( int[] ), null);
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
		RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS target = new RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS();
		CloneMembers(value, target, e);
		return target;
	}
	public void CloneMembers(object source, object target, CloneArgs e) {
		RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS src = source as RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS;
		RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS dst = target as RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS;
		if( src == null || dst == null ) {
			return;
		}
		// Registration comes before the CloneRefArray and CloneRef calls below, so the pairing is
		// already recorded while referenced nodes are copied.
		e.RegisterClone(source, dst);
		dst.ParametersNames = e.CloneStringArray(src.ParametersNames);
		dst.ParametersValues = e.CloneRefArray(src.ParametersValues);
		dst.ScriptText = src.ScriptText;
		// Bookmarks uses the values-array helper for its int elements rather than the
		// reference-array helper used for ParametersValues.
		dst.Bookmarks = e.CloneValuesArray(src.Bookmarks);
		dst.Next = e.CloneRef(src.Next);
		dst.Await = src.Await;
		dst.Id = src.Id;
		dst.NodeId = src.NodeId;
		dst.NodeName = src.NodeName;
	}
	public void Serialize(object value, SerializeWriter e) {
		// The value must be a non-null ScriptNodeExecuteJS, or the cast or the first member read
		// throws.
		RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS src = (RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)value;
		e.WriteStringArray(src.ParametersNames);
		e.WriteRefArray(src.ParametersValues);
		e.Write(src.ScriptText);
		// This is written with WriteValuesArray and read back with ReadValuesArray1<int>, so the
		// element type on the read side must stay int.
		e.WriteValuesArray(src.Bookmarks);
		e.WriteRef(src.Next);
		e.Write(src.Await);
		e.Write(src.Id);
		e.Write(src.NodeId);
		e.Write(src.NodeName);
	}
	public void Deserialize(object value, SerializeReader e) {
		RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS dst = (RenriNex.Script.NativeExecutor.ScriptNodeExecuteJS)value;
		// The reads mirror the writes in Serialize one for one, and any reordering shifts every
		// later field.
		dst.ParametersNames = e.ReadStringArray1();
		dst.ParametersValues = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>();
		dst.ScriptText = e.ReadString();
		dst.Bookmarks = e.ReadValuesArray1<int>();
		dst.Next = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeExecute>();
		dst.Await = e.Read<bool>();
		dst.Id = e.ReadString();
		dst.NodeId = e.ReadString();
		dst.NodeName = e.ReadString();
	}
}

}
