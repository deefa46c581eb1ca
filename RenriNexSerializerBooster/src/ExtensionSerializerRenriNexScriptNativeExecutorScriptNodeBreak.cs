/*
 * Supplies create, clone, write and read steps for a ScriptNodeBreak, which stores only the three
 * id strings Id, NodeId and NodeName, kept in the same order by the header, the writer and the
 * reader.
 */
using System;
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeBreak : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new ScriptNodeBreak();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("Id", "System.String", typeof(System.String), null);
			e.AddProperty ("NodeId", "System.String", typeof(System.String), null);
			e.AddProperty ("NodeName", "System.String", typeof(System.String), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null) return null;
			var result =  new RenriNex.Script.NativeExecutor.ScriptNodeBreak();
			CloneMembers (value, result, e);
			return result;
		}

		/// <summary>
		/// Returns silently if either object is not a ScriptNodeBreak. The strings are shared
		/// rather than copied, which is enough because .NET strings are immutable.
		/// </summary>
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var x = source as RenriNex.Script.NativeExecutor.ScriptNodeBreak;
			var y = target as RenriNex.Script.NativeExecutor.ScriptNodeBreak;
			if (x == null) return;
			if (y == null) return;
			e.RegisterClone(source,y);
			y.Id = x.Id;
			y.NodeId = x.NodeId;
			y.NodeName = x.NodeName;
		}

		public void Serialize (object value, SerializeWriter e)
		{
			var v = (RenriNex.Script.NativeExecutor.ScriptNodeBreak)value;
			e.Write(v.Id);
			e.Write(v.NodeId);
			e.Write(v.NodeName);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			// Casting through ScriptNodeBreak first still rejects an object of any other type with
			// InvalidCastException before any value is read from the stream.
			var v = (RenriNex.Script.NativeExecutor.ScriptNode)(RenriNex.Script.NativeExecutor.ScriptNodeBreak)value;
			v.Id = e.ReadString();
			v.NodeId = e.ReadString();
			v.NodeName = e.ReadString();
		}
	}
}
