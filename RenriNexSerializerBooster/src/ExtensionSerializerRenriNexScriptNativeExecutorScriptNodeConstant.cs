/*
 * Supplies create, clone, write and read steps for a ScriptNodeConstant, whose Value is typed only
 * as object. That member goes through the non-generic CloneRef and WriteRef and through
 * ReadRef<System.Object>. ScriptMethod and the id strings follow the pattern of the other node
 * types, all in the order SerializeHeader lists them.
 */
using System;
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeConstant : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new ScriptNodeConstant();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("Value", "System.Object", typeof(System.Object), null);
			e.AddProperty ("ScriptMethod", "RenriNex.Script.NativeExecutor.ScriptMethod", typeof(RenriNex.Script.NativeExecutor.ScriptMethod), null);
			e.AddProperty ("Id", "System.String", typeof(System.String), null);
			e.AddProperty ("NodeId", "System.String", typeof(System.String), null);
			e.AddProperty ("NodeName", "System.String", typeof(System.String), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null) return null;
			var result =  new RenriNex.Script.NativeExecutor.ScriptNodeConstant();
			CloneMembers (value, result, e);
			return result;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var x = source as RenriNex.Script.NativeExecutor.ScriptNodeConstant;
			var y = target as RenriNex.Script.NativeExecutor.ScriptNodeConstant;
			if (x == null) return;
			if (y == null) return;
			e.RegisterClone(source,y);
			// Value is declared as object, so the untyped CloneRef is used and its result is cast
			// back. Nothing here limits what type the constant may hold.
			y.Value = (System.Object)e.CloneRef((System.Object)x.Value);
			y.ScriptMethod = e.CloneRef<RenriNex.Script.NativeExecutor.ScriptMethod>(x.ScriptMethod);
			y.Id = x.Id;
			y.NodeId = x.NodeId;
			y.NodeName = x.NodeName;
		}

		public void Serialize (object value, SerializeWriter e)
		{
			var v = (RenriNex.Script.NativeExecutor.ScriptNodeConstant)value;
			e.WriteRef((System.Object)v.Value);
			e.WriteRef<RenriNex.Script.NativeExecutor.ScriptMethod>(v.ScriptMethod);
			e.Write(v.Id);
			e.Write(v.NodeId);
			e.Write(v.NodeName);
		}

		/// <summary>
		/// Value comes back as whatever object the reader produces for it; the cast to
		/// System.Object only matches the declared member type.
		/// </summary>
		public void Deserialize (object value, SerializeReader e)
		{
			var v = (RenriNex.Script.NativeExecutor.ScriptNodeConstant)value;
			v.Value = (System.Object)e.ReadRef<System.Object>();
			v.ScriptMethod = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptMethod>();
			v.Id = e.ReadString();
			v.NodeId = e.ReadString();
			v.NodeName = e.ReadString();
		}
	}
}
