/*
 * Connects ScriptsMapping to the static serialization engine so it can be created, described,
 * cloned, written and read. Its one serialized property is Events, a dictionary from string keys
 * to Event objects. Every per-entry step is delegated to the StringRef dictionary helpers on e.
 * Clone and CloneMembers split the work so that a caller that already holds a target can fill it
 * directly.
 */
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsScenesScriptsMapping : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Scenes.ScriptsMapping();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// The single header entry describes Events by its generic type text and its runtime
			// Type.
			e.AddProperty("Events","System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Events.Event>", typeof(System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Events.Event>), null);
		}

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A null value yields null and no new ScriptsMapping.
			if(value==null){return null;}
			RenriNex.Objects.Models.Scenes.ScriptsMapping clone = new RenriNex.Objects.Models.Scenes.ScriptsMapping();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			RenriNex.Objects.Models.Scenes.ScriptsMapping value = source as RenriNex.Objects.Models.Scenes.ScriptsMapping;
			RenriNex.Objects.Models.Scenes.ScriptsMapping clone = target as RenriNex.Objects.Models.Scenes.ScriptsMapping;
			// A null or mistyped source or target makes this a no-op.
			if(value==null){return;}
			if(clone==null){return;}
			// The pair is registered before Events is cloned, so it is already on record while the
			// Event entries are cloned.
			e.RegisterClone(source, clone);
			clone.Events = e.CloneStringRefDictionary<RenriNex.Objects.Models.Events.Event>(value.Events);
		}

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			RenriNex.Objects.Models.Scenes.ScriptsMapping scriptsMapping = (RenriNex.Objects.Models.Scenes.ScriptsMapping)value;
			e.WriteStringRefDictionary<RenriNex.Objects.Models.Events.Event>(scriptsMapping.Events);
		}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			RenriNex.Objects.Models.Scenes.ScriptsMapping scriptsMapping = (RenriNex.Objects.Models.Scenes.ScriptsMapping)value;
			// Events is overwritten with the dictionary read back, matching the single write in
			// Serialize.
			scriptsMapping.Events = e.ReadStringRefDictionary<RenriNex.Objects.Models.Events.Event>();
		}
	}
}
