/*
 * Lets the static serialization engine create, describe, copy, write and read ResourceMapping
 * objects, whose one serialized property maps string keys to Resource objects. The StringRef
 * dictionary helpers on e copy, write and read that dictionary, so this class only routes the
 * Resources property to them. Clone makes a blank instance and fills it through CloneMembers.
 */
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsScenesResourceMapping : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Scenes.ResourceMapping();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// The header gives the single Resources property with its full generic type text and
			// its runtime Type.
			e.AddProperty("Resources","System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Resources.Resource>", typeof(System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Resources.Resource>), null);
		}

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// Null in gives null out.
			if(value==null){return null;}
			RenriNex.Objects.Models.Scenes.ResourceMapping clone = new RenriNex.Objects.Models.Scenes.ResourceMapping();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			RenriNex.Objects.Models.Scenes.ResourceMapping value = source as RenriNex.Objects.Models.Scenes.ResourceMapping;
			RenriNex.Objects.Models.Scenes.ResourceMapping clone = target as RenriNex.Objects.Models.Scenes.ResourceMapping;
			if(value==null){return;}
			if(clone==null){return;}
			// Registering before the dictionary is cloned means e already knows the
			// source-to-clone pair while the Resource entries are cloned.
			e.RegisterClone(source, clone);
			clone.Resources = e.CloneStringRefDictionary<RenriNex.Objects.Models.Resources.Resource>(value.Resources);
		}

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			RenriNex.Objects.Models.Scenes.ResourceMapping resourceMapping = (RenriNex.Objects.Models.Scenes.ResourceMapping)value;
			// WriteStringRefDictionary decides how the whole dictionary, including each Resource
			// value, is written.
			e.WriteStringRefDictionary<RenriNex.Objects.Models.Resources.Resource>(resourceMapping.Resources);
		}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			RenriNex.Objects.Models.Scenes.ResourceMapping resourceMapping = (RenriNex.Objects.Models.Scenes.ResourceMapping)value;
			// Resources is replaced with the dictionary read back, not merged into an existing
			// one.
			resourceMapping.Resources = e.ReadStringRefDictionary<RenriNex.Objects.Models.Resources.Resource>();
		}
	}
}
