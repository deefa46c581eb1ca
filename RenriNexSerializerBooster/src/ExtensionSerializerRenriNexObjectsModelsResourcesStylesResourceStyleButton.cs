/*
 * Creates, clones, writes and reads ResourceStyleButton objects for the static serializer.
 * SerializeHeader declares twenty properties by name, type name, CLR type and default value.
 * Serialize writes those twenty values and Deserialize reads them back, both in the header's
 * order, so all three lists must stay in step. Clone makes a fresh instance and hands it to
 * CloneMembers, which records the source-to-copy pairing before copying any field.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Resources.Styles;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Helper for ResourceStyleButton. Its own fields come first, followed by the five
	/// ResourceStyle fields in the base order.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsResourcesStylesResourceStyleButton : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a ResourceStyleButton with its constructor defaults. Deserialize casts the
		/// object it receives to ResourceStyleButton and overwrites every stored field on it.
		/// </summary>
		public object Instanciate()
		{
			return new ResourceStyleButton();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Each call passes the stored name, the full type name as text, the CLR type and a
			// default value. The order of these calls matches the write order in Serialize.
			e.AddProperty("MultyLineSettings", "RenriNex.Objects.Models.Resources.Styles.MultyLineSettings", typeof(MultyLineSettings), null);
			e.AddProperty("BackgroundDisabled", "RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground", typeof(ResourceStyleBackground), null);
			e.AddProperty("BackgroundSelected", "RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground", typeof(ResourceStyleBackground), null);
			e.AddProperty("Background", "RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground", typeof(ResourceStyleBackground), null);
			e.AddProperty("Font", "RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont", typeof(ResourceStyleFont), null);
			// TextColor defaults to Color.White and both text alignments default to Center. Every
			// other field defaults to null.
			e.AddProperty("TextColor", "RenriNex.Mathematics.Color", typeof(Color), Color.White);
			// "TextHAlingn" and "TextVAlingn" are the stored names. Renaming them would break the
			// link between the header and its data.
			e.AddProperty("TextHAlingn", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling", typeof(UIStyleHorizontalAling), UIStyleHorizontalAling.Center);
			e.AddProperty("TextVAlingn", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling", typeof(UIStyleVerticalAling), UIStyleVerticalAling.Center);
			e.AddProperty("TextStroke", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.TextStrokeEffect", typeof(TextStrokeEffect), null);
			e.AddProperty("TextStroke1", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.TextStrokeEffect", typeof(TextStrokeEffect), null);
			e.AddProperty("TextShadow", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.TextShadowEffect", typeof(TextShadowEffect), null);
			e.AddProperty("TextShadow1", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.TextShadowEffect", typeof(TextShadowEffect), null);
			e.AddProperty("TextVGradient", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.TextEffectVGradient", typeof(TextEffectVGradient), null);
			e.AddProperty("Padding", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift", typeof(UIStyleShift), null);
			e.AddProperty("AnimationEffect", "RenriNex.Objects.Models.Resources.Styles.AnimationEffect", typeof(AnimationEffect), null);
			e.AddProperty("Parent", "RenriNex.Objects.Models.Resources.ResourceContainer", typeof(ResourceContainer), null);
			e.AddProperty("ResourceFile", "System.String", typeof(string), null);
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData), null);
			e.AddProperty("Id", "System.String", typeof(string), null);
			e.AddProperty("Name", "System.String", typeof(string), null);
		}

		/// <summary>
		/// A null source returns null without calling CloneMembers, so nothing is registered for
		/// it.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var clone = new ResourceStyleButton();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var original = source as ResourceStyleButton;
			var copy = target as ResourceStyleButton;
			// If either object is not a ResourceStyleButton, the method returns before
			// RegisterClone, so no pairing is recorded and no field is copied.
			if (original == null || copy == null)
				return;
			// Registering first means that any reference back to this source found while cloning
			// the fields below, for example through Parent, can resolve to this copy instead of
			// starting a new one.
			e.RegisterClone(source, copy);
			copy.MultyLineSettings = e.CloneRef<MultyLineSettings>(original.MultyLineSettings);
			copy.BackgroundDisabled = e.CloneRef<ResourceStyleBackground>(original.BackgroundDisabled);
			copy.BackgroundSelected = e.CloneRef<ResourceStyleBackground>(original.BackgroundSelected);
			copy.Background = e.CloneRef<ResourceStyleBackground>(original.Background);
			copy.Font = e.CloneRef<ResourceStyleFont>(original.Font);
			// TextColor and the alignment enums are copied by value. Each effect object is cloned
			// through CloneRef, so the copy does not share mutable effect state with the original.
			copy.TextColor = original.TextColor;
			copy.TextHAlingn = original.TextHAlingn;
			copy.TextVAlingn = original.TextVAlingn;
			copy.TextStroke = e.CloneRef<TextStrokeEffect>(original.TextStroke);
			copy.TextStroke1 = e.CloneRef<TextStrokeEffect>(original.TextStroke1);
			copy.TextShadow = e.CloneRef<TextShadowEffect>(original.TextShadow);
			copy.TextShadow1 = e.CloneRef<TextShadowEffect>(original.TextShadow1);
			copy.TextVGradient = e.CloneRef<TextEffectVGradient>(original.TextVGradient);
			copy.Padding = e.CloneRef<UIStyleShift>(original.Padding);
			// AnimationEffect is assigned directly rather than through CloneRef. Serialize writes
			// it as an int, so it is handled as a value here.
			copy.AnimationEffect = original.AnimationEffect;
			copy.Parent = e.CloneRef<ResourceContainer>(original.Parent);
			// Strings are immutable, so sharing the reference still gives the copy text that
			// cannot change underneath it.
			copy.ResourceFile = original.ResourceFile;
			copy.MetaData = e.CloneRef<ObjectsMetaData>(original.MetaData);
			copy.Id = original.Id;
			copy.Name = original.Name;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			// The direct cast throws InvalidCastException for any other type. A null value throws
			// NullReferenceException at the first field access.
			var style = (ResourceStyleButton)value;
			e.WriteRef<MultyLineSettings>(style.MultyLineSettings);
			e.WriteRef<ResourceStyleBackground>(style.BackgroundDisabled);
			e.WriteRef<ResourceStyleBackground>(style.BackgroundSelected);
			e.WriteRef<ResourceStyleBackground>(style.Background);
			e.WriteRef<ResourceStyleFont>(style.Font);
			// Enums are written as int. Renumbering an enum member changes how data that was
			// already saved is read back.
			e.Write<Color>(style.TextColor);
			// Written as int, to match the Read<int> calls in Deserialize.
			e.Write((int)style.TextHAlingn);
			e.Write((int)style.TextVAlingn);
			e.WriteRef<TextStrokeEffect>(style.TextStroke);
			e.WriteRef<TextStrokeEffect>(style.TextStroke1);
			e.WriteRef<TextShadowEffect>(style.TextShadow);
			e.WriteRef<TextShadowEffect>(style.TextShadow1);
			e.WriteRef<TextEffectVGradient>(style.TextVGradient);
			e.WriteRef<UIStyleShift>(style.Padding);
			e.Write((int)style.AnimationEffect);
			e.WriteRef<ResourceContainer>(style.Parent);
			// Written with the plain string overload. Deserialize reads it back with ReadString,
			// and Id and Name use the same pair.
			e.Write(style.ResourceFile);
			e.WriteRef<ObjectsMetaData>(style.MetaData);
			e.Write(style.Id);
			e.Write(style.Name);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// Each read consumes the next value in the stream, so the order here must mirror
			// Serialize exactly. If Id and Name were swapped on one side only, each would load
			// into the other field, and a type mismatch earlier in the list would throw off every
			// later read.
			var style = (ResourceStyleButton)value;
			style.MultyLineSettings = e.ReadRef<MultyLineSettings>();
			style.BackgroundDisabled = e.ReadRef<ResourceStyleBackground>();
			style.BackgroundSelected = e.ReadRef<ResourceStyleBackground>();
			style.Background = e.ReadRef<ResourceStyleBackground>();
			style.Font = e.ReadRef<ResourceStyleFont>();
			style.TextColor = e.Read<Color>();
			// The int is cast back to the enum without any check, so an unknown number is kept as
			// an undefined enum value.
			style.TextHAlingn = (UIStyleHorizontalAling)e.Read<int>();
			style.TextVAlingn = (UIStyleVerticalAling)e.Read<int>();
			style.TextStroke = e.ReadRef<TextStrokeEffect>();
			style.TextStroke1 = e.ReadRef<TextStrokeEffect>();
			style.TextShadow = e.ReadRef<TextShadowEffect>();
			style.TextShadow1 = e.ReadRef<TextShadowEffect>();
			style.TextVGradient = e.ReadRef<TextEffectVGradient>();
			style.Padding = e.ReadRef<UIStyleShift>();
			// Read as int and cast, in the same way as the two alignments above. A stored number
			// with no matching AnimationEffect member is kept as an undefined value.
			style.AnimationEffect = (AnimationEffect)e.Read<int>();
			style.Parent = e.ReadRef<ResourceContainer>();
			style.ResourceFile = e.ReadString();
			style.MetaData = e.ReadRef<ObjectsMetaData>();
			style.Id = e.ReadString();
			style.Name = e.ReadString();
		}
	}
}
