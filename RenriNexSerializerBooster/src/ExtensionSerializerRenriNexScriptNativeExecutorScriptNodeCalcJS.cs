/*
 * Provides create, clone, write and read steps for a ScriptNodeCalcJS node, the type with the most
 * members here: a string array, an array of ScriptNodeCalculation references, the script text, an
 * int array of bookmarks, a ScriptMethod reference and the three id strings. Each kind of member
 * uses its own matching helper on the writer, the reader and the clone arguments. All three walk
 * the members in the order SerializeHeader declares them.
 */
using System;
using RenriNex;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexScriptNativeExecutorScriptNodeCalcJS : IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new ScriptNodeCalcJS();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("ParametersNames", "System.String[]", typeof(System.String[]), null);
			e.AddProperty ("ParametersValues", "RenriNex.Script.NativeExecutor.ScriptNodeCalculation[]", typeof(RenriNex.Script.NativeExecutor.ScriptNodeCalculation[]), null);
			e.AddProperty ("ScriptText", "System.String", typeof(System.String), null);
			e.AddProperty ("Bookmarks", "System.Int32[]", typeof(System.Int32[]), null);
			e.AddProperty ("ScriptMethod", "RenriNex.Script.NativeExecutor.ScriptMethod", typeof(RenriNex.Script.NativeExecutor.ScriptMethod), null);
			e.AddProperty ("Id", "System.String", typeof(System.String), null);
			e.AddProperty ("NodeId", "System.String", typeof(System.String), null);
			e.AddProperty ("NodeName", "System.String", typeof(System.String), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null) return null;
			var result =  new RenriNex.Script.NativeExecutor.ScriptNodeCalcJS();
			CloneMembers (value, result, e);
			return result;
		}

		/// <summary>
		/// Only the array and reference members go through e. The script text and the id strings
		/// are immutable, so the clone shares the same string instances as the source.
		/// </summary>
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var x = source as RenriNex.Script.NativeExecutor.ScriptNodeCalcJS;
			var y = target as RenriNex.Script.NativeExecutor.ScriptNodeCalcJS;
			if (x == null) return;
			if (y == null) return;
			e.RegisterClone(source,y);
			y.ParametersNames = e.CloneStringArray(x.ParametersNames);
			y.ParametersValues = e.CloneRefArray<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>(x.ParametersValues);
			y.ScriptText = (x.ScriptText);
			y.Bookmarks = e.CloneValuesArray<int>(x.Bookmarks);
			y.ScriptMethod = e.CloneRef<RenriNex.Script.NativeExecutor.ScriptMethod>(x.ScriptMethod);
			y.Id = x.Id;
			y.NodeId = x.NodeId;
			y.NodeName = x.NodeName;
		}

		/// <summary>
		/// Each Write call here has a Read counterpart at the same position in Deserialize.
		/// Inserting or moving one on only one side shifts every later member read.
		/// </summary>
		public void Serialize (object value, SerializeWriter e)
		{
			var v = (RenriNex.Script.NativeExecutor.ScriptNodeCalcJS)value;
			e.WriteStringArray(v.ParametersNames);
			e.WriteRefArray<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>(v.ParametersValues);
			e.Write(v.ScriptText);
			e.WriteValuesArray<int>(v.Bookmarks);
			e.WriteRef<RenriNex.Script.NativeExecutor.ScriptMethod>(v.ScriptMethod);
			e.Write(v.Id);
			e.Write(v.NodeId);
			e.Write(v.NodeName);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			var v = (RenriNex.Script.NativeExecutor.ScriptNodeCalcJS)value;
			v.ParametersNames = e.ReadStringArray1();
			v.ParametersValues = e.ReadRefArray1<RenriNex.Script.NativeExecutor.ScriptNodeCalculation>();
			v.ScriptText = e.ReadString();
			// The bookmarks are read with the value-array reader that matches
			// WriteValuesArray<int>, not with the reference-array reader used for
			// ParametersValues.
			v.Bookmarks = e.ReadValuesArray1<int>();
			v.ScriptMethod = e.ReadRef<RenriNex.Script.NativeExecutor.ScriptMethod>();
			v.Id = e.ReadString();
			v.NodeId = e.ReadString();
			v.NodeName = e.ReadString();
		}
	}
}
