/*
 * Supplies create, clone, write and read steps for a ScriptNodeCalculation: one ScriptMethod
 * reference followed by the three id strings, handled in that order by the header, the writer and
 * the reader.
 */
using System;
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeCalculation : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new ScriptNodeCalculation();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("ScriptMethod", "RenriNex.Script.NativeExecutor.ScriptMethod", typeof(RenriNex.Script.NativeExecutor.ScriptMethod), null);
			e.AddProperty ("Id", "System.String", typeof(System.String), null);
			e.AddProperty ("NodeId", "System.String", typeof(System.String), null);
			e.AddProperty ("NodeName", "System.String", typeof(System.String), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null) return null;
			var result =  new RenriNex.Script.NativeExecutor.ScriptNodeCalculation();
			CloneMembers (value, result, e);
			return result;
		}

		/// <summary>
		/// Does nothing unless both objects are ScriptNodeCalculation instances. The pair is
		/// registered before ScriptMethod is cloned, so the registration already exists while that
		/// reference is walked. The id strings are shared, not copied.
		/// </summary>
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var x = source as RenriNex.Script.NativeExecutor.ScriptNodeCalculation;
			var y = target as RenriNex.Script.NativeExecutor.ScriptNodeCalculation;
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
			var v = (RenriNex.Script.NativeExecutor.ScriptNodeCalculation)value;
			e.WriteRef<RenriNex.Script.NativeExecutor.ScriptMethod>(v.ScriptMethod);
			e.Write(v.Id);
			e.Write(v.NodeId);
			e.Write(v.NodeName);
		}

		/// <summary>
		/// Works on an object that already exists, such as one from Instanciate, and overwrites its
		/// four members in the order Serialize wrote them.
		/// </summary>
		public void Deserialize (object value, SerializeReader e)
		{
			var v = (RenriNex.Script.NativeExecutor.ScriptNodeCalculation)value;
			v.ScriptMethod = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptMethod>();
			v.Id = e.ReadString();
			v.NodeId = e.ReadString();
			v.NodeName = e.ReadString();
		}
	}
}
