/*
 * Reads, writes and copies UIStyleCheckBox objects for the static serializer. Instanciate makes an
 * empty object, and SerializeHeader declares the fifteen stored properties. Clone and CloneMembers
 * copy one object into another through a CloneArgs context, and Serialize and Deserialize write
 * and read the same fields. All four per-field lists run in one fixed order, and that order is the
 * stream layout: Deserialize takes values back by position, so the header, the writer and the
 * reader must change together whenever a property is added, removed or moved.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleCheckBox : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a new checkbox style with the defaults its constructor sets. Deserialize fills
		/// an existing object of this type rather than making one.
		/// </summary>
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleCheckBox();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Each entry gives the property name, its full type name as a string and its Type. The
			// order matches Serialize and Deserialize, starting with the three images.
			e.AddProperty("Checked", "RenriNex.Objects.Models.Resources.ResourceImage", typeof(RenriNex.Objects.Models.Resources.ResourceImage), null);
			e.AddProperty("Unchecked", "RenriNex.Objects.Models.Resources.ResourceImage", typeof(RenriNex.Objects.Models.Resources.ResourceImage), null);
			e.AddProperty("Unknown", "RenriNex.Objects.Models.Resources.ResourceImage", typeof(RenriNex.Objects.Models.Resources.ResourceImage), null);
			e.AddProperty("Background", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground), null);
			e.AddProperty("Font", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont), null);
			e.AddProperty("Space", "System.Single", typeof(float), null);
			e.AddProperty("ButtonVisualStyle", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.ButtonVisualStyle", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.ButtonVisualStyle), null);
			e.AddProperty("Padding", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift), null);
			e.AddProperty("Margin", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift), null);
			e.AddProperty("HorizontalAlign", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling), null);
			e.AddProperty("VerticalAlign", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling), null);
			e.AddProperty("CheckedChanged", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(string), null);
			e.AddProperty("Name", "System.String", typeof(string), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			var res = new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleCheckBox();
			// If value is some other type, CloneMembers returns at once and the caller gets a new
			// checkbox with default members.
			CloneMembers(value, res, e);
			return res;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleCheckBox;
			var dst = target as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleCheckBox;

			// If either argument fails the cast, the copy ends with nothing registered and no
			// member changed.
			if (src == null)
				return;
			if (dst == null)
				return;

			// Registration comes before every CloneUrl and CloneRef call below, so it is already
			// in place while nested members are cloned.
			e.RegisterClone(source, dst);
			// The three images and CheckedChanged go through CloneUrl, matching WriteUrl and
			// ReadUrl in the stream methods. Nested style objects and MetaData use the Ref calls.
			dst.Checked = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceImage>(src.Checked);
			dst.Unchecked = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceImage>(src.Unchecked);
			dst.Unknown = e.CloneUrl<RenriNex.Objects.Models.Resources.ResourceImage>(src.Unknown);
			dst.Background = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>(src.Background);
			dst.Font = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont>(src.Font);
			// Space, the three enums, Id and Name are assigned directly. Strings are immutable, so
			// sharing Id and Name with the source is enough.
			dst.Space = src.Space;
			dst.ButtonVisualStyle = src.ButtonVisualStyle;
			dst.Padding = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(src.Padding);
			dst.Margin = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(src.Margin);
			dst.HorizontalAlign = src.HorizontalAlign;
			dst.VerticalAlign = src.VerticalAlign;
			dst.CheckedChanged = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(src.CheckedChanged);
			dst.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(src.MetaData);
			dst.Id = src.Id;
			dst.Name = src.Name;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			// The direct cast requires a UIStyleCheckBox. Any other type throws
			// InvalidCastException, and null fails at the first member access with
			// NullReferenceException.
			var val = ((RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleCheckBox)value);

			e.WriteUrl(val.Checked);
			e.WriteUrl(val.Unchecked);
			e.WriteUrl(val.Unknown);
			e.WriteRef(val.Background);
			e.WriteRef(val.Font);
			e.Write(val.Space);
			// Enums travel as their int value; for example, a member whose value is 2 is written
			// as 2, and Deserialize casts the int back.
			e.Write((int)val.ButtonVisualStyle);
			e.WriteRef(val.Padding);
			e.WriteRef(val.Margin);
			e.Write((int)val.HorizontalAlign);
			e.Write((int)val.VerticalAlign);
			e.WriteUrl(val.CheckedChanged);
			e.WriteRef(val.MetaData);
			e.Write(val.Id);
			e.Write(val.Name);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var val = ((RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleCheckBox)value);

			// Reads must follow the exact order of Serialize, because nothing in the stream names
			// a field. Reading one slot early would give every later field the wrong value.
			val.Checked = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceImage>();
			val.Unchecked = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceImage>();
			val.Unknown = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceImage>();
			val.Background = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>();
			val.Font = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFont>();
			val.Space = e.Read<float>();
			// C# lets any int be cast to an enum, so a stored number with no named member is
			// assigned as is rather than rejected.
			val.ButtonVisualStyle = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.ButtonVisualStyle)e.Read<int>();
			val.Padding = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>();
			val.Margin = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>();
			val.HorizontalAlign = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling)e.Read<int>();
			val.VerticalAlign = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling)e.Read<int>();
			val.CheckedChanged = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			val.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			// Id and Name were written with Write and come back through ReadString as the last two
			// slots of the record.
			val.Id = e.ReadString();
			val.Name = e.ReadString();
		}
	}
}
