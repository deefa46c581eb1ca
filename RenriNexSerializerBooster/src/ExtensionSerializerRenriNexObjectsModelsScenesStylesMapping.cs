/*
 * Connects StylesMapping to the static serialization engine, which can create a blank one,
 * describe it, deep-copy it and move it to and from a stream. It carries one serialized property,
 * Styles, a dictionary from string keys to UIStyle objects. All dictionary handling goes through
 * the StringRef helpers on e. Clone builds the new instance and then relies on CloneMembers to
 * copy the property.
 */
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsScenesStylesMapping : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Scenes.StylesMapping();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// Only Styles is declared, with its generic type text and its runtime Type.
			e.AddProperty("Styles","System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle>", typeof(System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle>), null);
		}

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A null value clones to null.
			if(value==null){return null;}
			RenriNex.Objects.Models.Scenes.StylesMapping clone = new RenriNex.Objects.Models.Scenes.StylesMapping();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			RenriNex.Objects.Models.Scenes.StylesMapping value = source as RenriNex.Objects.Models.Scenes.StylesMapping;
			RenriNex.Objects.Models.Scenes.StylesMapping clone = target as RenriNex.Objects.Models.Scenes.StylesMapping;
			// The method exits silently when either object is null or is not a StylesMapping.
			if(value==null){return;}
			if(clone==null){return;}
			// The registration comes first, so e already maps source to clone while the UIStyle
			// entries are cloned.
			e.RegisterClone(source, clone);
			clone.Styles = e.CloneStringRefDictionary<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle>(value.Styles);
		}

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// The cast throws if value is not a StylesMapping.
			RenriNex.Objects.Models.Scenes.StylesMapping stylesMapping = (RenriNex.Objects.Models.Scenes.StylesMapping)value;
			e.WriteStringRefDictionary<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle>(stylesMapping.Styles);
		}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			RenriNex.Objects.Models.Scenes.StylesMapping stylesMapping = (RenriNex.Objects.Models.Scenes.StylesMapping)value;
			// Styles is replaced with the dictionary read back, which must match what
			// WriteStringRefDictionary wrote.
			stylesMapping.Styles = e.ReadStringRefDictionary<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle>();
		}
	}
}
