/*
 * Lets the static serialization engine create, describe, deep-clone, write and read a UIStyleIcon.
 * Instanciate supplies the empty object that Deserialize fills, and Clone makes a new icon that
 * CloneMembers fills. SerializeHeader, CloneMembers, Serialize and Deserialize each list the same
 * eight members in the same order. The stream is positional, so the write and read sequences must
 * match exactly. Reference members go through CloneRef, WriteRef and ReadRef, enums are carried as
 * Int32, and strings are copied or written directly.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Platform.Rendering;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;

namespace RenriNex.SerializerBooster {
	/// <summary>
	/// Serializer, cloner and instantiator for UIStyleIcon. The same nine fields appear in the same
	/// order in all four member lists.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleIcon : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {
		/// <summary>
		/// Returns a blank icon with no members set, so a load relies on Deserialize to fill every
		/// field.
		/// </summary>
		public object Instanciate() {
			return new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleIcon();
		}

		/// <summary>
		/// The header lists eight entries, with the misspelled names HorizontalAling, VerticalAling
		/// and Parrent used as they stand, so they match the property names.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
			e.AddProperty("Image", "RenriNex.Objects.Models.Resources.ResourceImage", typeof(RenriNex.Objects.Models.Resources.ResourceImage));
			e.AddProperty("HorizontalAling", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling));
			e.AddProperty("VerticalAling", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling));
			e.AddProperty("Padding", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift));
			e.AddProperty("Parrent", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle));
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData));
			e.AddProperty("Id", "System.String", typeof(System.String));
			e.AddProperty("Name", "System.String", typeof(System.String));
		}

		/// <summary>
		/// A null value clones to null without touching the clone args, while any other value gets
		/// a fresh icon from CloneMembers.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			if (value == null) {
				return null;
			}
			RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleIcon target = new RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleIcon();
			this.CloneMembers(value, target, e);
			return target;
		}

		/// <summary>
		/// The as casts let a non-icon source or target pass quietly, and in that case nothing is
		/// registered or copied.
		/// </summary>
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleIcon s = source as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleIcon;
			RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleIcon t = target as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleIcon;
			
			if (s == null) {
				return;
			}
			if (t == null) {
				return;
			}
			// Registering before Image, Padding or Parrent are cloned lets any path that leads
			// back to this icon reuse the new target.
			e.RegisterClone(source, t);
			t.Image = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceImage>(s.Image);
			// Alignment enums are value types, so they are assigned directly and need no CloneRef.
			t.HorizontalAling = s.HorizontalAling;
			t.VerticalAling = s.VerticalAling;
			t.Padding = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(s.Padding);
			// Parrent goes through CloneRef, so the clone follows the link to the parent
			// style. A cycle back to this icon resolves through the earlier
			// RegisterClone.
			t.Parrent = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle>(s.Parrent);
			t.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(s.MetaData);
			// Strings are immutable, so the clone shares the same Id and Name instances with the
			// source.
			t.Id = (System.String)s.Id;
			t.Name = (System.String)s.Name;
		}

		/// <summary>
		/// The hard cast throws InvalidCastException for a value that is not an icon, unlike the
		/// silent return in CloneMembers.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
			RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleIcon t = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleIcon)value;
			e.WriteRef<RenriNex.Objects.Models.Resources.ResourceImage>(t.Image);
			// Enums are stored as their Int32 value. Renumbering an enum member changes how
			// existing data loads.
			e.Write((Int32)t.HorizontalAling);
			e.Write((Int32)t.VerticalAling);
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(t.Padding);
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle>(t.Parrent);
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(t.MetaData);
			e.Write((System.String)t.Id);
			e.Write((System.String)t.Name);
		}

		/// <summary>
		/// Each read consumes the next value Serialize wrote, so one changed or inserted field
		/// shifts every field after it.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
			RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleIcon t = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleIcon)value;
			t.Image = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceImage>();
			// The stored Int32 is cast back to the enum without any range check, so a number with
			// no named member still loads as that raw value.
			t.HorizontalAling = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling)(Int32)e.Read<Int32>();
			t.VerticalAling = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling)(Int32)e.Read<Int32>();
			t.Padding = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>();
			t.Parrent = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle>();
			t.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			// ReadString pairs with the string overload of Write used for Id and Name in
			// Serialize.
			t.Id = (System.String)e.ReadString();
			t.Name = (System.String)e.ReadString();
		}
	}
}
