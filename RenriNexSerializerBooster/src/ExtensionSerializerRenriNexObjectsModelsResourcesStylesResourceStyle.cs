/*
 * Reads, writes, clones and creates ResourceStyle objects for the static serialization engine,
 * covering five members: parent container, resource file, metadata, id and name. The order in the
 * header, the write order in Serialize and the read order in Deserialize match one another and
 * must stay that way, since the reader takes values back in sequence. Clone creates an empty style
 * and fills it through CloneMembers.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Resources.Styles;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsResourcesStylesResourceStyle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new ResourceStyle();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(ResourceContainer), null);
			e.AddProperty("ResourceFile", "System.String", typeof(string), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(string), null);
			e.AddProperty("Name", "System.String", typeof(string), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var clone = new ResourceStyle();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var original = source as ResourceStyle;
			var copy = target as ResourceStyle;
			if (original == null || copy == null)
				return;
			e.RegisterClone(source, copy);
			// Parent and metadata are object references and go through CloneRef; the strings are
			// assigned directly because .NET strings are immutable.
			copy.Parent = e.CloneRef<ResourceContainer>(original.Parent);
			copy.ResourceFile = original.ResourceFile;
			copy.MetaData = e.CloneRef<ObjectsMetaData>(original.MetaData);
			copy.Id = original.Id;
			copy.Name = original.Name;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var style = (ResourceStyle)value;
			// Writing Parent as a reference matches ReadRef in Deserialize; value must already be
			// a ResourceStyle or the cast throws.
			e.WriteRef<ResourceContainer>(style.Parent);
			e.Write(style.ResourceFile);
			e.WriteRef<ObjectsMetaData>(style.MetaData);
			e.Write(style.Id);
			e.Write(style.Name);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var style = (ResourceStyle)value;
			style.Parent = e.ReadRef<ResourceContainer>();
			style.ResourceFile = e.ReadString();
			style.MetaData = e.ReadRef<ObjectsMetaData>();
			style.Id = e.ReadString();
			style.Name = e.ReadString();
		}
	}
}
