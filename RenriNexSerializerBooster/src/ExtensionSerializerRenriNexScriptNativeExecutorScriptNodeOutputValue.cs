/*
 * Supplies create, clone, write and read steps for a ScriptNodeOutputValue. The node points at an
 * owning ScriptNodeCalculation and stores an int OutputIndex beside its ScriptMethod and three id
 * strings. Owner and ScriptMethod are handled as references and OutputIndex as a plain value. The
 * header, writer and reader keep the same member order.
 */
using System;
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeOutputValue : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new ScriptNodeOutputValue();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("Owner", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation", typeof(RenriNex.Script.NativeExecutor.ScriptNodeCalculation), null);
			e.AddProperty ("OutputIndex", "System.Int32", typeof(System.Int32), null);
			e.AddProperty ("ScriptMethod", "RenriNex.Script.NativeExecutor.ScriptMethod", typeof(RenriNex.Script.NativeExecutor.ScriptMethod), null);
			e.AddProperty ("Id", "System.String", typeof(System.String), null);
			e.AddProperty ("NodeId", "System.String", typeof(System.String), null);
			e.AddProperty ("NodeName", "System.String", typeof(System.String), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null) return null;
			var result =  new RenriNex.Script.NativeExecutor.ScriptNodeOutputValue();
			CloneMembers (value, result, e);
			return result;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var x = source as RenriNex.Script.NativeExecutor.ScriptNodeOutputValue;
			var y = target as RenriNex.Script.NativeExecutor.ScriptNodeOutputValue;
			if (x == null) return;
			if (y == null) return;
			// Registering this pair first means it is already recorded while Owner and
			// ScriptMethod are cloned.
			e.RegisterClone(source,y);
			y.Owner = e.CloneRef<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>(x.Owner);
			// OutputIndex is an int, so plain assignment copies it. For example, an index of 2 on
			// the source is 2 on the clone and stays 2 if the source later changes.
			y.OutputIndex = (x.OutputIndex);
			y.ScriptMethod = e.CloneRef<RenriNex.Script.NativeExecutor.ScriptMethod>(x.ScriptMethod);
			y.Id = x.Id;
			y.NodeId = x.NodeId;
			y.NodeName = x.NodeName;
		}

		public void Serialize (object value, SerializeWriter e)
		{
			var v = (RenriNex.Script.NativeExecutor.ScriptNodeOutputValue)value;
			e.WriteRef<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>(v.Owner);
			e.Write(v.OutputIndex);
			e.WriteRef<RenriNex.Script.NativeExecutor.ScriptMethod>(v.ScriptMethod);
			e.Write(v.Id);
			e.Write(v.NodeId);
			e.Write(v.NodeName);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			var v = (RenriNex.Script.NativeExecutor.ScriptNodeOutputValue)value;
			v.Owner = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>();
			// Read<int> mirrors the Write of OutputIndex in Serialize; both must stay in second
			// position, right after Owner.
			v.OutputIndex = e.Read<int>();
			v.ScriptMethod = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptMethod>();
			v.Id = e.ReadString();
			v.NodeId = e.ReadString();
			v.NodeName = e.ReadString();
		}
	}
}
