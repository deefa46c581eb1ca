/*
 * Serializer, cloner and instantiator for ResourceFolder, whose members match ResourceCompound's
 * plus an Attributes enum placed first, with a Resources list in place of SubResources. Attributes
 * crosses the stream as an int, while the other members use the reference, string, list and bool
 * paths. The header, the writer and the reader keep one order, starting with Attributes.
 */
using System;
using System.IO;
using System.Reflection;
using RenriNex.Objects.Models;
using RenriNex.Engine.StaticSerialization;
using StringReader = System.IO.StringReader;
using StringWriter = System.IO.StringWriter;

namespace RenriNex.SerializerBooster
{
	public partial class ExtensionSerializerRenriNexObjectsModelsResourcesResourceFolder : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Resources.ResourceFolder();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Attributes", "RenriNex.Objects.Models.Resources.ResourceAttributes", typeof(RenriNex.Objects.Models.Resources.ResourceAttributes), null);
			e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(RenriNex.Objects.Models.Resources.ResourceContainer), null);
			e.AddProperty("ResourceFile", "System.String", typeof(string), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(string), null);
			e.AddProperty("Name", "System.String", typeof(string), null);
			e.AddProperty("Resources", "System.Collections.Generic.List<RenriNex.Objects.Models.Resources.Resource>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Resources.Resource>), null);
			// Resources, unlike SubResources in ResourceCompound, is registered with no default
			// factory.
			e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}

			RenriNex.Objects.Models.Resources.ResourceFolder target = new RenriNex.Objects.Models.Resources.ResourceFolder();
			this.CloneMembers(value, target, e);

			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Models.Resources.ResourceFolder s = source as RenriNex.Objects.Models.Resources.ResourceFolder;
			RenriNex.Objects.Models.Resources.ResourceFolder t = target as RenriNex.Objects.Models.Resources.ResourceFolder;

			// A source or target of another type ends the copy before RegisterClone, leaving the
			// target as constructed.
			if (s == null)
			{
				return;
			}

			if (t == null)
			{
				return;
			}

			e.RegisterClone(source, t);

			// Attributes is an enum and is copied by value. Parent, MetaData and Resources take
			// CloneArgs reference paths, and the strings are shared.
			t.Attributes = s.Attributes;
			t.Parent = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceContainer>(s.Parent);
			t.ResourceFile = s.ResourceFile;
			t.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(s.MetaData);
			t.Id = s.Id;
			t.Name = s.Name;
			t.Resources = e.CloneRefList<RenriNex.Objects.Models.Resources.Resource>(s.Resources);
			t.Expanded = s.Expanded;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			RenriNex.Objects.Models.Resources.ResourceFolder o = (RenriNex.Objects.Models.Resources.ResourceFolder)value;

			// The enum is written as an int, which is why Deserialize reads an int at this
			// position.
			e.Write((int)o.Attributes);
			e.WriteRef<RenriNex.Objects.Models.Resources.ResourceContainer>(o.Parent);
			e.Write(o.ResourceFile);
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(o.MetaData);
			e.Write(o.Id);
			e.Write(o.Name);
			e.WriteRefList<RenriNex.Objects.Models.Resources.Resource>(o.Resources);
			e.Write(o.Expanded);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// The direct cast throws InvalidCastException if value is not a ResourceFolder. The
			// instance itself comes from the caller, for example from Instanciate.
			RenriNex.Objects.Models.Resources.ResourceFolder o = (RenriNex.Objects.Models.Resources.ResourceFolder)value;

			// The int read back is narrowed to byte before the enum cast, so only its low eight
			// bits survive: a stored 0x105 becomes 0x05.
			o.Attributes = (RenriNex.Objects.Models.Resources.ResourceAttributes)(byte)e.Read<int>();
			o.Parent = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceContainer>();
			o.ResourceFile = e.ReadString();
			o.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			o.Id = e.ReadString();
			o.Name = e.ReadString();
			o.Resources = e.ReadRefList<RenriNex.Objects.Models.Resources.Resource>();
			o.Expanded = e.Read<bool>();
		}

	}
}
