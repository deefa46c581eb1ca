/*
 * Serializer, cloner and instantiator for ResourceCompound, covering its parent container, source
 * file, metadata, identity strings, list of sub-resources and Expanded flag. Clone builds an empty
 * instance and CloneMembers fills it. Serialize and Deserialize move the same seven members in one
 * shared order, which the header also follows.
 */
using System;
using System.IO;
using RenriNex.Objects.Models;
using RenriNex.Engine.StaticSerialization;
using StringReader = System.IO.StringReader;
using StringWriter = System.IO.StringWriter;

namespace RenriNex.SerializerBooster
{
	public partial class ExtensionSerializerRenriNexObjectsModelsResourcesResourceCompound : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Resources.ResourceCompound();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(RenriNex.Objects.Models.Resources.ResourceContainer), null);
			e.AddProperty("ResourceFile", "System.String", typeof(string), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(string), null);
			e.AddProperty("Name", "System.String", typeof(string), null);
			// SubResources is the only property in these headers registered with a factory, here
			// one that returns a new empty List<Resource>. Every other property passes null.
			e.AddProperty("SubResources", "System.Collections.Generic.List<RenriNex.Objects.Models.Resources.Resource>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Resources.Resource>), new Func<object>(delegate() {  return new System.Collections.Generic.List<RenriNex.Objects.Models.Resources.Resource>(); } ));
			e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}

			RenriNex.Objects.Models.Resources.ResourceCompound target = new RenriNex.Objects.Models.Resources.ResourceCompound();
			this.CloneMembers(value, target, e);

			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Models.Resources.ResourceCompound s = source as RenriNex.Objects.Models.Resources.ResourceCompound;
			RenriNex.Objects.Models.Resources.ResourceCompound t = target as RenriNex.Objects.Models.Resources.ResourceCompound;

			if (s == null)
			{
				return;
			}

			if (t == null)
			{
				return;
			}

			// Recorded before Parent and SubResources are cloned, so the pairing is in place while
			// those nested reference clones run.
			e.RegisterClone(source, t);

			t.Parent = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceContainer>(s.Parent);
			// Strings are immutable in .NET, so ResourceFile, Id and Name are shared with the
			// source rather than copied.
			t.ResourceFile = s.ResourceFile;
			t.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(s.MetaData);
			t.Id = s.Id;
			t.Name = s.Name;
			t.SubResources = e.CloneRefList<RenriNex.Objects.Models.Resources.Resource>(s.SubResources);
			t.Expanded = s.Expanded;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			// value must be a non-null ResourceCompound, because the direct cast throws
			// InvalidCastException otherwise.
			RenriNex.Objects.Models.Resources.ResourceCompound o = (RenriNex.Objects.Models.Resources.ResourceCompound)value;

			e.WriteRef<RenriNex.Objects.Models.Resources.ResourceContainer>(o.Parent);
			e.Write(o.ResourceFile);
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(o.MetaData);
			e.Write(o.Id);
			e.Write(o.Name);
			e.WriteRefList<RenriNex.Objects.Models.Resources.Resource>(o.SubResources);
			e.Write(o.Expanded);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			RenriNex.Objects.Models.Resources.ResourceCompound o = (RenriNex.Objects.Models.Resources.ResourceCompound)value;

			o.Parent = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceContainer>();
			// Strings come back through ReadString, matching the Write(string) calls at the same
			// positions in Serialize.
			o.ResourceFile = e.ReadString();
			o.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			o.Id = e.ReadString();
			o.Name = e.ReadString();
			o.SubResources = e.ReadRefList<RenriNex.Objects.Models.Resources.Resource>();
			// Expanded is read last because it is written last. Inserting a member anywhere means
			// making the same insertion in Serialize and SerializeHeader.
			o.Expanded = e.Read<bool>();
		}

	}
}
