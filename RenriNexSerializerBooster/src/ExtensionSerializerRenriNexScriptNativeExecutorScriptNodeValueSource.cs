/*
 * Supplies create, clone, write and read steps for a ScriptNodeValueSource: one ScriptMethod
 * reference and the three id strings, in the same order in the header, the writer and the reader.
 */
using System;
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeValueSource : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new ScriptNodeValueSource();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("ScriptMethod", "RenriNex.Script.NativeExecutor.ScriptMethod", typeof(RenriNex.Script.NativeExecutor.ScriptMethod), null);
			e.AddProperty ("Id", "System.String", typeof(System.String), null);
			e.AddProperty ("NodeId", "System.String", typeof(System.String), null);
			e.AddProperty ("NodeName", "System.String", typeof(System.String), null);
		}

		/// <summary>
		/// Returns null for a null input. Otherwise it creates an empty ScriptNodeValueSource and
		/// lets CloneMembers fill it, so both steps share one copying path.
		/// </summary>
		public object Clone (object value, CloneArgs e)
		{
			if (value == null) return null;
			var result =  new RenriNex.Script.NativeExecutor.ScriptNodeValueSource();
			CloneMembers (value, result, e);
			return result;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var x = source as RenriNex.Script.NativeExecutor.ScriptNodeValueSource;
			var y = target as RenriNex.Script.NativeExecutor.ScriptNodeValueSource;
			if (x == null) return;
			if (y == null) return;
			e.RegisterClone(source,y);
			y.ScriptMethod = e.CloneRef<RenriNex.Script.NativeExecutor.ScriptMethod>(x.ScriptMethod);
			y.Id = x.Id;
			y.NodeId = x.NodeId;
			y.NodeName = x.NodeName;
		}

		public void Serialize (object value, SerializeWriter e)
		{
			// Writes four entries, which Deserialize has to read back as the same four in the same
			// order. A value of any other type fails on this cast.
			var v = (RenriNex.Script.NativeExecutor.ScriptNodeValueSource)value;
			e.WriteRef<RenriNex.Script.NativeExecutor.ScriptMethod>(v.ScriptMethod);
			e.Write(v.Id);
			e.Write(v.NodeId);
			e.Write(v.NodeName);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			var v = (RenriNex.Script.NativeExecutor.ScriptNodeValueSource)value;
			v.ScriptMethod = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptMethod>();
			v.Id = e.ReadString();
			v.NodeId = e.ReadString();
			v.NodeName = e.ReadString();
		}
	}
}
