/*
 * Lets the serialization engine handle a ResourceStyleLabel: creating an empty one, declaring its
 * seventeen stored properties, deep-copying it, and writing or reading it. The header,
 * CloneMembers, Serialize and Deserialize all walk the members in the same order, from Background
 * to Name. Object-typed members go through CloneRef, WriteRef and ReadRef. Strings, the colour and
 * the two alignment enums are assigned or written directly, and the enums travel as Int32.
 * Serialize and Deserialize share no state beyond the stream, so the format is only the sequence
 * of calls, and the two lists must change together.
 */
using System;

using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Resources.Styles;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsResourcesStylesResourceStyleLabel: RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
		public object Instanciate ()
		{
			return new RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel ();
		}
		/// <summary>
		/// Properties are declared in the order Serialize writes them. TextColor defaults to
		/// Color.White, both alignments default to the enum member whose underlying number is 1,
		/// and every other property defaults to null.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
		    e.AddProperty("Background", "RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground", typeof(RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground), null);
		    e.AddProperty("Font", "RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont", typeof(RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont), null);
		    e.AddProperty("TextColor", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), RenriNex.Mathematics.Color.White);
		    e.AddProperty("TextHAlingn", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling), (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling)1);
		    e.AddProperty("TextVAlingn", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling), (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling)1);
		    e.AddProperty("TextStroke", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.TextStrokeEffect", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect), null);
		    e.AddProperty("TextStroke1", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.TextStrokeEffect", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect), null);
		    e.AddProperty("TextShadow", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.TextShadowEffect", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect), null);
		    e.AddProperty("TextShadow1", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.TextShadowEffect", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect), null);
		    e.AddProperty("TextVGradient", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.TextEffectVGradient", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient), null);
		    e.AddProperty("Padding", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift), null);
		    e.AddProperty("MultyLineSettings", "RenriNex.Objects.Models.Resources.Styles.MultyLineSettings", typeof(RenriNex.Objects.Models.Resources.Styles.MultyLineSettings), null);
		    e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(RenriNex.Objects.Models.Resources.ResourceContainer), null);
		    e.AddProperty("ResourceFile", "System.String", typeof(System.String), null);
		    e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(RenriNex.Objects.Models.ObjectsMetaData), null);
		    e.AddProperty("Id", "System.String", typeof(System.String), null);
		    e.AddProperty("Name", "System.String", typeof(System.String), null);
		}

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			if (value == null)
				return null;
			// Only a plain ResourceStyleLabel is built here, so a value of a derived type comes
			// back as a base ResourceStyleLabel carrying only the members copied below.
			RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel a = new RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel ();
			CloneMembers(value, a, e);
			return a;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
		    RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel x = source as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel;
		    RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel y = target as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel;
		    if (x == null) return;
		    if (y == null) return;
		    // Recording the pairing before the nested CloneRef calls means it is already held by e
		    // while Background, Parent and the other object members are being cloned.
		    e.RegisterClone(source, y);
		    y.Background = e.CloneRef<RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground>(x.Background);
		    y.Font = e.CloneRef<RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont>(x.Font);
		    // TextColor and the two alignment enums are assigned as values and are not passed
		    // through CloneRef.
		    y.TextColor = x.TextColor;
		    y.TextHAlingn = x.TextHAlingn;
		    y.TextVAlingn = x.TextVAlingn;
		    y.TextStroke = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect>(x.TextStroke);
		    y.TextStroke1 = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect>(x.TextStroke1);
		    y.TextShadow = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect>(x.TextShadow);
		    y.TextShadow1 = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect>(x.TextShadow1);
		    y.TextVGradient = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient>(x.TextVGradient);
		    y.Padding = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(x.Padding);
		    y.MultyLineSettings = e.CloneRef<RenriNex.Objects.Models.Resources.Styles.MultyLineSettings>(x.MultyLineSettings);
		    // Parent is routed through CloneRef like the style members and is not assigned
		    // directly.
		    y.Parent = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceContainer>(x.Parent);
		    // ResourceFile, Id and Name are strings, assigned directly and sharing the same
		    // immutable instances.
		    y.ResourceFile = x.ResourceFile;
		    y.MetaData = e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(x.MetaData);
		    y.Id = x.Id;
		    y.Name = x.Name;
		}

		/// <summary>
		/// The order of these calls is the stored layout. Deserialize reads the same sequence, so
		/// adding, removing or reordering one call shifts every later read.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
			RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel x = ((RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel)value);
			e.WriteRef<RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground>(x.Background);
			e.WriteRef<RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont>(x.Font);
			e.Write<RenriNex.Mathematics.Color>(x.TextColor);
			// Both alignments are written as their Int32 values. Renumbering the enum members
			// would change what stored data means: a stored 1 comes back as whichever member has
			// value 1 at read time.
			e.Write((System.Int32)x.TextHAlingn);
			e.Write((System.Int32)x.TextVAlingn);
			// TextStroke and TextStroke1 share one type, as do TextShadow and TextShadow1. The
			// reader tells each pair apart only by position, so their relative order must hold.
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect>(x.TextStroke);
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect>(x.TextStroke1);
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect>(x.TextShadow);
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect>(x.TextShadow1);
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient>(x.TextVGradient);
			e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>(x.Padding);
			e.WriteRef<RenriNex.Objects.Models.Resources.Styles.MultyLineSettings>(x.MultyLineSettings);
			e.WriteRef<RenriNex.Objects.Models.Resources.ResourceContainer>(x.Parent);
			// Strings use the plain Write overload and come back through ReadString, while the
			// object members pair WriteRef with ReadRef.
			e.Write(x.ResourceFile);
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(x.MetaData);
			e.Write(x.Id);
			e.Write(x.Name);
		}

		/// <summary>
		/// Assigns onto the instance it is given and does not construct one. A null value throws
		/// NullReferenceException at the first assignment.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
			RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel x = ((RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel)value);
			x.Background = e.ReadRef<RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground>();
			x.Font = e.ReadRef<RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont>();
			x.TextColor = e.Read<RenriNex.Mathematics.Color>();
			// Casting an Int32 to an enum does no range check, so a number with no matching member
			// is stored as that raw value.
			x.TextHAlingn = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling)e.Read<System.Int32>();
			x.TextVAlingn = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling)e.Read<System.Int32>();
			x.TextStroke = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect>();
			x.TextStroke1 = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect>();
			x.TextShadow = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect>();
			x.TextShadow1 = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect>();
			x.TextVGradient = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient>();
			x.Padding = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift>();
			x.MultyLineSettings = e.ReadRef<RenriNex.Objects.Models.Resources.Styles.MultyLineSettings>();
			x.Parent = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceContainer>();
			x.ResourceFile = e.ReadString();
			x.MetaData = e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			x.Id = e.ReadString();
			x.Name = e.ReadString();
		}

    }
}
