/*
 * Gives the serializer engine hand-written create, clone, write and read steps for a
 * ScriptNodeBranching node. SerializeHeader, Serialize and Deserialize walk the same five members
 * in one fixed order: the branch list, Default, Id, NodeId and NodeName. That keeps what Serialize
 * writes in line with what Deserialize reads back. Clone builds a fresh node and leaves the member
 * copying to CloneMembers.
 */
using System;
using System.Collections.Generic;
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeBranching : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new ScriptNodeBranching();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("Brаnches", "System.Collections.Generic.List<RenriNex.Script.NativeExecutor.ScriptNodeBranch>", typeof(System.Collections.Generic.List<RenriNex.Script.NativeExecutor.ScriptNodeBranch>), null);
			e.AddProperty ("Default", "RenriNex.Script.NativeExecutor.ScriptNodeExecute", typeof(RenriNex.Script.NativeExecutor.ScriptNodeExecute), null);
			e.AddProperty ("Id", "System.String", typeof(System.String), null);
			e.AddProperty ("NodeId", "System.String", typeof(System.String), null);
			e.AddProperty ("NodeName", "System.String", typeof(System.String), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null) return null;
			var result =  new RenriNex.Script.NativeExecutor.ScriptNodeBranching();
			CloneMembers (value, result, e);
			return result;
		}

		/// <summary>
		/// Copies members only when both objects are ScriptNodeBranching; otherwise it returns
		/// without doing anything. The pair is registered before the branch list and Default are
		/// cloned, so the registration is already in place when those references are walked.
		/// </summary>
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var x = source as RenriNex.Script.NativeExecutor.ScriptNodeBranching;
			var y = target as RenriNex.Script.NativeExecutor.ScriptNodeBranching;
			if (x == null) return;
			if (y == null) return;
			e.RegisterClone(source,y);
			y.Brаnches = e.CloneRefList<RenriNex.Script.NativeExecutor.ScriptNodeBranch>(x.Brаnches);
			y.Default = e.CloneRef<RenriNex.Script.NativeExecutor.ScriptNodeExecute>(x.Default);
			y.Id = x.Id;
			y.NodeId = x.NodeId;
			y.NodeName = x.NodeName;
		}

		public void Serialize (object value, SerializeWriter e)
		{
			// The cast throws InvalidCastException for any other type. A null value passes the
			// cast and then fails on the first member read.
			var v = (RenriNex.Script.NativeExecutor.ScriptNodeBranching)value;
			e.WriteRefList<RenriNex.Script.NativeExecutor.ScriptNodeBranch>(v.Brаnches);
			e.WriteRef<RenriNex.Script.NativeExecutor.ScriptNodeExecute>(v.Default);
			e.Write(v.Id);
			e.Write(v.NodeId);
			e.Write(v.NodeName);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			var v = (RenriNex.Script.NativeExecutor.ScriptNodeBranching)value;
			v.Brаnches = e.ReadRefList<RenriNex.Script.NativeExecutor.ScriptNodeBranch>();
			v.Default = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptNodeExecute>();
			v.Id = e.ReadString();
			v.NodeId = e.ReadString();
			v.NodeName = e.ReadString();
		}
	}
}
