/*
 * Lets the serialization engine create, describe, deep-copy, write and read a
 * ResourceStyleProgress, whose ten stored properties cover the two backgrounds, the fill padding,
 * the two colours and the shared resource members Parent, ResourceFile, MetaData, Id and Name. The
 * header, CloneMembers, Serialize and Deserialize keep one member order. Object members go through
 * CloneRef, WriteRef and ReadRef, while the colours and strings are assigned or written directly.
 * Serialize and Deserialize must stay in step, since the stream holds no names, only values in
 * sequence.
 */
using System;

using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Resources.Styles;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsResourcesStylesResourceStyleProgress: RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
		public object Instanciate ()
		{
			return new RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress ();
		}
		/// <summary>
		/// Declared in the order Serialize writes. Both colours default to Color.White, and
		/// everything else defaults to null.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
		    e.AddProperty("BackgroundEmpty", "RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground", typeof(RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground), null);
		    e.AddProperty("BackgroundFill", "RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground", typeof(RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground), null);
		    e.AddProperty("FillPadding", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift), null);
		    e.AddProperty("EmptyColor", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), RenriNex.Mathematics.Color.White);
		    e.AddProperty("FillColor", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), RenriNex.Mathematics.Color.White);
		    e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(RenriNex.Objects.Models.Resources.ResourceContainer), null);
		    e.AddProperty("ResourceFile", "System.String", typeof(System.String), null);
		    e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
		    e.AddProperty("Id", "System.String", typeof(System.String), null);
		    e.AddProperty("Name", "System.String", typeof(System.String), null);
		}

		/// <summary>
		/// A null value clones to null. Otherwise a fresh ResourceStyleProgress is filled by
		/// CloneMembers, so a derived-type value comes back as this base type.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			if (value == null)
				return null;
			RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress a = new RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress ();
			CloneMembers(value, a, e);
			return a;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
		    RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress x = source as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress;
		    RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress y = target as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress;
		    if (x == null) return;
		    if (y == null) return;
		    // The pairing is recorded on e before the nested CloneRef calls for the backgrounds,
		    // padding, Parent and MetaData run.
		    e.RegisterClone(source, y);
		    y.BackgroundEmpty = e.CloneRef<RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground>(x.BackgroundEmpty);
		    y.BackgroundFill = e.CloneRef<RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground>(x.BackgroundFill);
		    y.FillPadding = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(x.FillPadding);
		    // EmptyColor and FillColor are assigned as values, not cloned through CloneRef.
		    y.EmptyColor = x.EmptyColor;
		    y.FillColor = x.FillColor;
		    y.Parent = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceContainer>(x.Parent);
		    y.ResourceFile = x.ResourceFile;
		    y.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(x.MetaData);
		    y.Id = x.Id;
		    y.Name = x.Name;
		}

		/// <summary>
		/// BackgroundEmpty and BackgroundFill share one type and are told apart on reading only by
		/// position. Swapping these two writes without swapping the reads would exchange the empty
		/// and fill backgrounds.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
			RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress x = ((RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress)value);
			e.WriteRef<RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground>(x.BackgroundEmpty);
			e.WriteRef<RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground>(x.BackgroundFill);
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(x.FillPadding);
			e.Write<RenriNex.Mathematics.Color>(x.EmptyColor);
			e.Write<RenriNex.Mathematics.Color>(x.FillColor);
			e.WriteRef<RenriNex.Objects.Models.Resources.ResourceContainer>(x.Parent);
			// ResourceFile, Id and Name use the plain string Write, and Deserialize reads each one
			// back with ReadString.
			e.Write(x.ResourceFile);
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(x.MetaData);
			e.Write(x.Id);
			e.Write(x.Name);
		}

		/// <summary>
		/// Fills the instance it receives, reading in the order Serialize wrote. A null value
		/// throws NullReferenceException at the first assignment, and another type throws
		/// InvalidCastException.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
			RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress x = ((RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress)value);
			x.BackgroundEmpty = e.ReadRef<RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground>();
			x.BackgroundFill = e.ReadRef<RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground>();
			x.FillPadding = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>();
			// The two colours are read back with Read<Color>, matching the generic Write<Color> on
			// the writing side.
			x.EmptyColor = e.Read<RenriNex.Mathematics.Color>();
			x.FillColor = e.Read<RenriNex.Mathematics.Color>();
			x.Parent = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceContainer>();
			x.ResourceFile = e.ReadString();
			x.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			x.Id = e.ReadString();
			x.Name = e.ReadString();
		}

    }
}
