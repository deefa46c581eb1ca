/*
 * Lets the static serialization engine create, describe, deep-copy, write and read ExporterMapping
 * objects by handling their three string properties one at a time. SerializeHeader, Serialize and
 * Deserialize all list SceneName, GuiName and SplashName in the same order, and that order is the
 * stream layout. Adding or moving a property means changing all three together. Clone makes a new
 * instance and hands the copying to CloneMembers.
 */
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsScenesExporterMapping : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Scenes.ExporterMapping();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("SceneName","System.String", typeof(string), null);
			e.AddProperty("GuiName","System.String", typeof(string), null);
			e.AddProperty("SplashName","System.String", typeof(string), null);
		}

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A null source clones to null without creating an instance.
			if(value==null){return null;}
			RenriNex.Objects.Models.Scenes.ExporterMapping clone = new RenriNex.Objects.Models.Scenes.ExporterMapping();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			RenriNex.Objects.Models.Scenes.ExporterMapping value = source as RenriNex.Objects.Models.Scenes.ExporterMapping;
			RenriNex.Objects.Models.Scenes.ExporterMapping clone = target as RenriNex.Objects.Models.Scenes.ExporterMapping;
			// If either object is null or is not an ExporterMapping, nothing is registered or
			// copied.
			if(value==null){return;}
			if(clone==null){return;}
			// The source-to-clone pair is recorded with e before any property is copied.
			e.RegisterClone(source, clone);
			// Strings are immutable, so sharing the same references still gives an independent
			// copy.
			clone.SceneName = value.SceneName;
			clone.GuiName = value.GuiName;
			clone.SplashName = value.SplashName;
		}

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			RenriNex.Objects.Models.Scenes.ExporterMapping exporterMapping = (RenriNex.Objects.Models.Scenes.ExporterMapping)value;
			e.Write(exporterMapping.SceneName);
			e.Write(exporterMapping.GuiName);
			e.Write(exporterMapping.SplashName);
		}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			RenriNex.Objects.Models.Scenes.ExporterMapping exporterMapping = (RenriNex.Objects.Models.Scenes.ExporterMapping)value;
			// Reads must follow the write order in Serialize, because the values carry no names in
			// the stream.
			exporterMapping.SceneName = e.ReadString();
			exporterMapping.GuiName = e.ReadString();
			exporterMapping.SplashName = e.ReadString();
		}
	}
}
