/*
 * Reads, writes and copies UIStyleSlider objects with the same pattern as the progress bar codec.
 * Instanciate gives an empty object and SerializeHeader declares twelve properties. CloneMembers
 * copies those properties, and Serialize and Deserialize write and read them in one shared order.
 * Unlike the progress bar, the two filler backgrounds come after the cursor sizes, so this
 * record's slot order differs from that one and the two codecs cannot read each other's data.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleSlider : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a slider style with constructor defaults.
		/// </summary>
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleSlider();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Order here is the stream layout: two shifts, Background, Cursor, two cursor sizes,
			// two fillers, SliderType, MetaData, Id, Name.
			e.AddProperty("Padding", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift), null);
			e.AddProperty("Margin", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift), null);
			e.AddProperty("Background", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground), null);
			e.AddProperty("Cursor", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground), null);
			e.AddProperty("CursorWidth", "System.Single", typeof(float), null);
			e.AddProperty("CursorHeight", "System.Single", typeof(float), null);
			// FillerLeft and FillerRight sit after CursorWidth and CursorHeight in every list in
			// this class, and moving them in one list alone would shift the reads.
			e.AddProperty("FillerLeft", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground), null);
			e.AddProperty("FillerRight", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground), null);
			e.AddProperty("SliderType", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.SliderType", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.SliderType), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(string), null);
			e.AddProperty("Name", "System.String", typeof(string), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			// Null clones to null. A value of another type yields a new slider with default
			// members, because CloneMembers returns without copying.
			if (value == null)
				return null;

			var res = new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleSlider();
			CloneMembers(value, res, e);
			return res;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleSlider;
			var dst = target as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleSlider;

			if (src == null)
				return;
			if (dst == null)
				return;

			// The clone is registered before any CloneRef call on Padding, Margin, the backgrounds
			// or MetaData.
			e.RegisterClone(source, dst);
			dst.Padding = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(src.Padding);
			dst.Margin = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(src.Margin);
			dst.Background = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>(src.Background);
			dst.Cursor = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>(src.Cursor);
			// Cursor sizes and SliderType are value types copied directly, and Id and Name share
			// the immutable strings.
			dst.CursorWidth = src.CursorWidth;
			dst.CursorHeight = src.CursorHeight;
			dst.FillerLeft = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>(src.FillerLeft);
			dst.FillerRight = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>(src.FillerRight);
			dst.SliderType = src.SliderType;
			dst.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(src.MetaData);
			dst.Id = src.Id;
			dst.Name = src.Name;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			// value must be a non-null UIStyleSlider, or the cast or the first member access
			// throws.
			var val = ((RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleSlider)value);

			e.WriteRef(val.Padding);
			e.WriteRef(val.Margin);
			e.WriteRef(val.Background);
			e.WriteRef(val.Cursor);
			e.Write(val.CursorWidth);
			e.Write(val.CursorHeight);
			// The two fillers are written between the cursor sizes and SliderType, matching the
			// header.
			e.WriteRef(val.FillerLeft);
			e.WriteRef(val.FillerRight);
			// SliderType is written as its int value; for example, a member with value 1 becomes
			// the int 1.
			e.Write((int)val.SliderType);
			e.WriteRef(val.MetaData);
			e.Write(val.Id);
			e.Write(val.Name);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// Fills the object passed in, reading slots in the order Serialize wrote them.
			var val = ((RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleSlider)value);

			val.Padding = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>();
			val.Margin = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>();
			val.Background = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>();
			val.Cursor = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>();
			val.CursorWidth = e.Read<float>();
			val.CursorHeight = e.Read<float>();
			val.FillerLeft = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>();
			val.FillerRight = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>();
			// Any int read here is cast to SliderType even if no member has that value.
			val.SliderType = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.SliderType)e.Read<int>();
			val.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			// The record ends with Id and Name, read as strings.
			val.Id = e.ReadString();
			val.Name = e.ReadString();
		}
	}
}
