/*
 * Lets the serialization engine create, clone, write and read FiguresArrowSharedOptions. Three
 * ButtonsSymbolCode values and a TriggerCameraMode are stored as ints, ObjectToHint as a string,
 * and InternalOptions as a reference to a FiguresArrowInternalOptions, which has its own
 * serializer. The header, Serialize and Deserialize all list the members in the same order.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;
using RenriNex.Resource;
using Ivan.Controls;
using Ivan;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsFiguresArrowSharedOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new FiguresArrowSharedOptions();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Code0", "Ivan.ButtonsSymbolCode", typeof(global::Ivan.ButtonsSymbolCode), null);
			e.AddProperty("Code1", "Ivan.ButtonsSymbolCode", typeof(global::Ivan.ButtonsSymbolCode), null);
			e.AddProperty("Code2", "Ivan.ButtonsSymbolCode", typeof(global::Ivan.ButtonsSymbolCode), null);
			e.AddProperty("CodeCameraMode", "Ivan.Controls.TriggerCameraMode", typeof(global::Ivan.Controls.TriggerCameraMode), null);
			e.AddProperty("ObjectToHint", "System.String", typeof(string), null);
			e.AddProperty("InternalOptions", "Ivan.Controls.FiguresArrowInternalOptions", typeof(FiguresArrowInternalOptions), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			FiguresArrowSharedOptions valued = new FiguresArrowSharedOptions();
			CloneMembers(value, valued, e);
			return valued;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			FiguresArrowSharedOptions sourced = source as FiguresArrowSharedOptions;
			FiguresArrowSharedOptions targetd = target as FiguresArrowSharedOptions;
			if (sourced == null)
			{
				return;
			}
			if (targetd == null)
			{
				return;
			}
			e.RegisterClone(source, targetd);
			// Enums and the string are assigned directly; strings are immutable, so the clone can
			// share the same instance, and only InternalOptions is cloned through CloneRef.
			targetd.Code0 = sourced.Code0;
			targetd.Code1 = sourced.Code1;
			targetd.Code2 = sourced.Code2;
			targetd.CodeCameraMode = sourced.CodeCameraMode;
			targetd.ObjectToHint = sourced.ObjectToHint;
			targetd.InternalOptions = e.CloneRef(sourced.InternalOptions);
		}
		public void Serialize(object value, SerializeWriter e)
		{
			FiguresArrowSharedOptions valued = (FiguresArrowSharedOptions)value;
			// Each enum is widened to int for writing, and Deserialize reads it back as an int.
			e.Write((int)valued.Code0);
			e.Write((int)valued.Code1);
			e.Write((int)valued.Code2);
			e.Write((int)valued.CodeCameraMode);
			e.Write(valued.ObjectToHint);
			e.WriteRef(valued.InternalOptions);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			FiguresArrowSharedOptions valued = (FiguresArrowSharedOptions)value;
			// The int is narrowed to byte before the enum cast, which in an unchecked context
			// keeps only the low 8 bits, so a stored 258 would come back as 2.
			valued.Code0 = (global::Ivan.ButtonsSymbolCode)((byte)e.Read<int>());
			valued.Code1 = (global::Ivan.ButtonsSymbolCode)((byte)e.Read<int>());
			valued.Code2 = (global::Ivan.ButtonsSymbolCode)((byte)e.Read<int>());
			valued.CodeCameraMode = (global::Ivan.Controls.TriggerCameraMode)((byte)e.Read<int>());
			// Reading order must match Serialize: four ints, the string, then the reference.
			valued.ObjectToHint = e.ReadString();
			valued.InternalOptions = e.ReadRef<FiguresArrowInternalOptions>();
		}
	}
}
