/*
 * Handles ResourceStyleFont for the static serialization engine: it creates empty instances,
 * declares a header, writes and reads the stream, and makes copies. It carries the same five
 * members as the ResourceStyle handler but adds Scale as the first property in the header, the
 * writer and the reader, so the float comes before the parent reference in the stream. Clone
 * creates a new font style and passes it to CloneMembers to fill.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Resources.Styles;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsResourcesStylesResourceStyleFont : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new ResourceStyleFont();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Scale is the only property here with a non-null default, 0.5f; the others declare
			// null.
			e.AddProperty("Scale", "System.Single", typeof(float), 0.5f);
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
			var clone = new ResourceStyleFont();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var original = source as ResourceStyleFont;
			var copy = target as ResourceStyleFont;
			if (original == null || copy == null)
				return;
			// The pairing is registered before Parent and MetaData are cloned through CloneRef;
			// Scale and the strings are copied as they are.
			e.RegisterClone(source, copy);
			copy.Scale = original.Scale;
			copy.Parent = e.CloneRef<ResourceContainer>(original.Parent);
			copy.ResourceFile = original.ResourceFile;
			copy.MetaData = e.CloneRef<ObjectsMetaData>(original.MetaData);
			copy.Id = original.Id;
			copy.Name = original.Name;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var style = (ResourceStyleFont)value;
			e.Write(style.Scale);
			e.WriteRef<ResourceContainer>(style.Parent);
			e.Write(style.ResourceFile);
			e.WriteRef<ObjectsMetaData>(style.MetaData);
			e.Write(style.Id);
			e.Write(style.Name);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var style = (ResourceStyleFont)value;
			// Scale is read first because Serialize writes it first; reading Parent earlier would
			// misalign every later value.
			style.Scale = e.Read<float>();
			style.Parent = e.ReadRef<ResourceContainer>();
			style.ResourceFile = e.ReadString();
			style.MetaData = e.ReadRef<ObjectsMetaData>();
			style.Id = e.ReadString();
			style.Name = e.ReadString();
		}
	}
}
