/*
 * Reads, writes and copies UIStyleProgressBar objects, following the same pattern as the checkbox
 * codec. SerializeHeader lists twelve properties and CloneMembers copies them. Serialize and
 * Deserialize move those properties through the stream in one shared order that the reader depends
 * on by position. Nested shift, background and metadata objects use the Ref calls, while the two
 * cursor sizes, DrawCursor, Mode, Id and Name are plain values.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleProgressBar : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a progress bar style with constructor defaults, ready to be filled member by
		/// member.
		/// </summary>
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleProgressBar();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Padding", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift), null);
			e.AddProperty("Margin", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift), null);
			// Three UIStyleBackground entries follow the two shifts, in the order Background,
			// Filler, Cursor. Serialize and Deserialize use that same order, so swapping two of
			// them in one place only would load each background into the wrong property.
			e.AddProperty("Background", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground), null);
			e.AddProperty("Filler", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground), null);
			e.AddProperty("Cursor", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground), null);
			e.AddProperty("CursorWidth", "System.Single", typeof(float), null);
			e.AddProperty("CursorHeight", "System.Single", typeof(float), null);
			// DrawCursor is the only boolean in this record and is read back with Read<bool>.
			e.AddProperty("DrawCursor", "System.Boolean", typeof(bool), null);
			e.AddProperty("Mode", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.ProgressBarMode", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.ProgressBarMode), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(string), null);
			e.AddProperty("Name", "System.String", typeof(string), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			// Null clones to null. A value of another type gives a new progress bar with default
			// members, because CloneMembers returns without copying.
			if (value == null)
				return null;

			var res = new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleProgressBar();
			CloneMembers(value, res, e);
			return res;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleProgressBar;
			var dst = target as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleProgressBar;

			if (src == null)
				return;
			if (dst == null)
				return;

			// Registered before the five CloneRef calls, so the mapping exists while they run.
			e.RegisterClone(source, dst);
			dst.Padding = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(src.Padding);
			dst.Margin = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(src.Margin);
			dst.Background = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>(src.Background);
			dst.Filler = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>(src.Filler);
			dst.Cursor = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>(src.Cursor);
			// Width, height, flag and mode are value types and are copied as they are.
			dst.CursorWidth = src.CursorWidth;
			dst.CursorHeight = src.CursorHeight;
			dst.DrawCursor = src.DrawCursor;
			dst.Mode = src.Mode;
			dst.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(src.MetaData);
			dst.Id = src.Id;
			dst.Name = src.Name;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			// value must be a non-null UIStyleProgressBar, since the cast throws on any other
			// type.
			var val = ((RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleProgressBar)value);

			e.WriteRef(val.Padding);
			e.WriteRef(val.Margin);
			e.WriteRef(val.Background);
			e.WriteRef(val.Filler);
			e.WriteRef(val.Cursor);
			e.Write(val.CursorWidth);
			e.Write(val.CursorHeight);
			e.Write(val.DrawCursor);
			// Mode is stored as its int value, so renumbering ProgressBarMode members would change
			// what previously written data reads back as.
			e.Write((int)val.Mode);
			e.WriteRef(val.MetaData);
			e.Write(val.Id);
			e.Write(val.Name);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// Fills the object passed in. Each read consumes the next slot in the order Serialize
			// wrote them.
			var val = ((RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleProgressBar)value);

			val.Padding = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>();
			val.Margin = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>();
			val.Background = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>();
			val.Filler = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>();
			val.Cursor = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground>();
			val.CursorWidth = e.Read<float>();
			val.CursorHeight = e.Read<float>();
			val.DrawCursor = e.Read<bool>();
			// An int without a matching ProgressBarMode member is still cast and assigned.
			val.Mode = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.ProgressBarMode)e.Read<int>();
			val.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			// Id and Name are the final two slots, read as strings after MetaData.
			val.Id = e.ReadString();
			val.Name = e.ReadString();
		}
	}
}
