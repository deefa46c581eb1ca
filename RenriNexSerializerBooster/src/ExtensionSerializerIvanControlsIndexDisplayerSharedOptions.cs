/*
 * Lets the serialization engine create, clone, write and read IndexDisplayerSharedOptions.
 * ObjectToHint is stored as a plain string and InternalOptions as a reference to an
 * IndexDisplayerInternalOptions, which has its own serializer. The header, Serialize and
 * Deserialize keep the string first and the reference second.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;
using RenriNex.Resource;
using Ivan.Controls;
using Ivan;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsIndexDisplayerSharedOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new IndexDisplayerSharedOptions();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("ObjectToHint", "System.String", typeof(string), null);
			e.AddProperty("InternalOptions", "Ivan.Controls.IndexDisplayerInternalOptions", typeof(IndexDisplayerInternalOptions), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			IndexDisplayerSharedOptions valued = new IndexDisplayerSharedOptions();
			CloneMembers(value, valued, e);
			return valued;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			IndexDisplayerSharedOptions sourced = source as IndexDisplayerSharedOptions;
			IndexDisplayerSharedOptions targetd = target as IndexDisplayerSharedOptions;
			if (sourced == null)
			{
				return;
			}
			if (targetd == null)
			{
				return;
			}
			e.RegisterClone(source, targetd);
			// The string is immutable and so can be shared, while InternalOptions is cloned
			// through CloneRef after the pair is registered.
			targetd.ObjectToHint = sourced.ObjectToHint;
			targetd.InternalOptions = e.CloneRef(sourced.InternalOptions);
		}
		public void Serialize(object value, SerializeWriter e)
		{
			IndexDisplayerSharedOptions valued = (IndexDisplayerSharedOptions)value;
			// value must be an IndexDisplayerSharedOptions, since the direct cast throws
			// InvalidCastException otherwise.
			e.Write(valued.ObjectToHint);
			e.WriteRef(valued.InternalOptions);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			IndexDisplayerSharedOptions valued = (IndexDisplayerSharedOptions)value;
			// Reads mirror Serialize: the string first, then the reference.
			valued.ObjectToHint = e.ReadString();
			valued.InternalOptions = e.ReadRef<IndexDisplayerInternalOptions>();
		}
	}
}
