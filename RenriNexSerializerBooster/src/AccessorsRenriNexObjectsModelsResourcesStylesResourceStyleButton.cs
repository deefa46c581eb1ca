/*
 * Gives ResourceStyleButton twenty-three name-keyed getter and setter pairs on the
 * ReflectionAccessors base. They cover its multi-line settings, sounds, backgrounds, font, text
 * colors, alignments, text effects, padding and animation, followed by the shared Parent,
 * ResourceFile, MetaData, Id and Name keys. Several values have accessor classes of their own in
 * this set: MultyLineSettings, three ResourceStyleBackground slots and a ResourceStyleFont. To
 * reach their fields, a caller gets the object through this class and then passes it as the
 * instance to that type's accessors. The only work done outside the per-call casts is the
 * registering in the constructor.
 */
using System;

namespace RenriNex.SerializerBooster {
	public class AccessorsRenriNexObjectsModelsResourcesStylesResourceStyleButton : RenriNex.Engine.StaticReflection.ReflectionAccessors {
		/// <summary>
		/// The button's own properties are registered first and the five shared keys last, the same
		/// order used by the background and font classes. Keys are exact literals, so TextHAlingn,
		/// TextVAlingn, TextStroke1 and TextShadow1 must be looked up with exactly that spelling.
		/// </summary>
		public AccessorsRenriNexObjectsModelsResourcesStylesResourceStyleButton() {
			base.AddAccessor("MultyLineSettings", new System.Func<object,object>(this.GetMultyLineSettings), new System.Action<object,object>(this.SetMultyLineSettings));
			base.AddAccessor("SoundDown", new System.Func<object,object>(this.GetSoundDown), new System.Action<object,object>(this.SetSoundDown));
			base.AddAccessor("SoundUp", new System.Func<object,object>(this.GetSoundUp), new System.Action<object,object>(this.SetSoundUp));
			base.AddAccessor("BackgroundDisabled", new System.Func<object,object>(this.GetBackgroundDisabled), new System.Action<object,object>(this.SetBackgroundDisabled));
			base.AddAccessor("BackgroundSelected", new System.Func<object,object>(this.GetBackgroundSelected), new System.Action<object,object>(this.SetBackgroundSelected));
			base.AddAccessor("Background", new System.Func<object,object>(this.GetBackground), new System.Action<object,object>(this.SetBackground));
			base.AddAccessor("Font", new System.Func<object,object>(this.GetFont), new System.Action<object,object>(this.SetFont));
			base.AddAccessor("TextColor", new System.Func<object,object>(this.GetTextColor), new System.Action<object,object>(this.SetTextColor));
			base.AddAccessor("TextColorDisabled", new System.Func<object,object>(this.GetTextColorDisabled), new System.Action<object,object>(this.SetTextColorDisabled));
			base.AddAccessor("TextHAlingn", new System.Func<object,object>(this.GetTextHAlingn), new System.Action<object,object>(this.SetTextHAlingn));
			base.AddAccessor("TextVAlingn", new System.Func<object,object>(this.GetTextVAlingn), new System.Action<object,object>(this.SetTextVAlingn));
			base.AddAccessor("TextStroke", new System.Func<object,object>(this.GetTextStroke), new System.Action<object,object>(this.SetTextStroke));
			base.AddAccessor("TextStroke1", new System.Func<object,object>(this.GetTextStroke1), new System.Action<object,object>(this.SetTextStroke1));
			base.AddAccessor("TextShadow", new System.Func<object,object>(this.GetTextShadow), new System.Action<object,object>(this.SetTextShadow));
			base.AddAccessor("TextShadow1", new System.Func<object,object>(this.GetTextShadow1), new System.Action<object,object>(this.SetTextShadow1));
			base.AddAccessor("TextVGradient", new System.Func<object,object>(this.GetTextVGradient), new System.Action<object,object>(this.SetTextVGradient));
			base.AddAccessor("Padding", new System.Func<object,object>(this.GetPadding), new System.Action<object,object>(this.SetPadding));
			base.AddAccessor("AnimationEffect", new System.Func<object,object>(this.GetAnimationEffect), new System.Action<object,object>(this.SetAnimationEffect));
			base.AddAccessor("Parent", new System.Func<object,object>(this.GetParent), new System.Action<object,object>(this.SetParent));
			base.AddAccessor("ResourceFile", new System.Func<object,object>(this.GetResourceFile), new System.Action<object,object>(this.SetResourceFile));
			base.AddAccessor("MetaData", new System.Func<object,object>(this.GetMetaData), new System.Action<object,object>(this.SetMetaData));
			base.AddAccessor("Id", new System.Func<object,object>(this.GetId), new System.Action<object,object>(this.SetId));
			base.AddAccessor("Name", new System.Func<object,object>(this.GetName), new System.Action<object,object>(this.SetName));
		}
		/// <summary>
		/// The result is a MultyLineSettings object. It can be passed as the instance to the
		/// MultyLineSettings accessors to read or write Paragraph, Justify and the others.
		/// </summary>
		object GetMultyLineSettings (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).MultyLineSettings;
		}
		/// <summary>
		/// MultyLineSettings is a reference type, because it is used with as elsewhere in this set,
		/// so the cast lets null through to the property. Only a non-null object of another type
		/// throws InvalidCastException.
		/// </summary>
		void SetMultyLineSettings (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).MultyLineSettings = (RenriNex.Objects.Models.Resources.Styles.MultyLineSettings)value;
		}
		object GetSoundDown (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).SoundDown;
		}
		/// <summary>
		/// SoundDown and SoundUp both take a ResourceSoundEffect, so one value fits either setter.
		/// They are still separate properties with separate keys.
		/// </summary>
		void SetSoundDown (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).SoundDown = (RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
		}
		object GetSoundUp (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).SoundUp;
		}
		void SetSoundUp (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).SoundUp = (RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
		}
		/// <summary>
		/// BackgroundDisabled, BackgroundSelected and Background all share the
		/// ResourceStyleBackground type. Any object returned by one of these getters works as the
		/// instance for the background accessors, for example to read its Width or TextureFormat.
		/// </summary>
		object GetBackgroundDisabled (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).BackgroundDisabled;
		}
		void SetBackgroundDisabled (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).BackgroundDisabled = (RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground)value;
		}
		object GetBackgroundSelected (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).BackgroundSelected;
		}
		void SetBackgroundSelected (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).BackgroundSelected = (RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground)value;
		}
		object GetBackground (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).Background;
		}
		void SetBackground (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).Background = (RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground)value;
		}
		/// <summary>
		/// The returned ResourceStyleFont can be passed to the font accessors to reach its Scale,
		/// BoldOffset and ItalicAngle.
		/// </summary>
		object GetFont (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).Font;
		}
		void SetFont (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).Font = (RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont)value;
		}
		object GetTextColor (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).TextColor;
		}
		/// <summary>
		/// The value must already be a RenriNex.Mathematics.Color, because no conversion from
		/// strings or numbers happens here. TextColorDisabled below takes the same type under its
		/// own key.
		/// </summary>
		void SetTextColor (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).TextColor = (RenriNex.Mathematics.Color)value;
		}
		object GetTextColorDisabled (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).TextColorDisabled;
		}
		void SetTextColorDisabled (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).TextColorDisabled = (RenriNex.Mathematics.Color)value;
		}
		object GetTextHAlingn (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).TextHAlingn;
		}
		/// <summary>
		/// Horizontal and vertical alignment use two distinct UIStyle types. This setter casts to
		/// UIStyleHorizontalAling, and the TextVAlingn setter casts to UIStyleVerticalAling.
		/// </summary>
		void SetTextHAlingn (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).TextHAlingn = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling)value;
		}
		object GetTextVAlingn (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).TextVAlingn;
		}
		void SetTextVAlingn (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).TextVAlingn = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling)value;
		}
		object GetTextStroke (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).TextStroke;
		}
		/// <summary>
		/// TextStroke and TextStroke1 are two independent slots of type TextStrokeEffect. The
		/// trailing 1 is part of the key and of the property name.
		/// </summary>
		void SetTextStroke (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).TextStroke = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect)value;
		}
		object GetTextStroke1 (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).TextStroke1;
		}
		void SetTextStroke1 (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).TextStroke1 = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect)value;
		}
		object GetTextShadow (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).TextShadow;
		}
		/// <summary>
		/// TextShadow and TextShadow1 work like the two stroke slots: both take a TextShadowEffect,
		/// and each has its own key.
		/// </summary>
		void SetTextShadow (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).TextShadow = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect)value;
		}
		object GetTextShadow1 (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).TextShadow1;
		}
		void SetTextShadow1 (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).TextShadow1 = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect)value;
		}
		object GetTextVGradient (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).TextVGradient;
		}
		/// <summary>
		/// The value must be a TextEffectVGradient. An object of an unrelated type throws
		/// InvalidCastException before the property is assigned.
		/// </summary>
		void SetTextVGradient (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).TextVGradient = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient)value;
		}
		object GetPadding (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).Padding;
		}
		/// <summary>
		/// Padding is cast to the UIStyle.UIStyleShift type, and no per-side values are unpacked or
		/// checked here.
		/// </summary>
		void SetPadding (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).Padding = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift)value;
		}
		object GetAnimationEffect (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).AnimationEffect;
		}
		/// <summary>
		/// AnimationEffect is a type from the Styles namespace, the same namespace as
		/// ResourceStyleButton itself.
		/// </summary>
		void SetAnimationEffect (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).AnimationEffect = (RenriNex.Objects.Models.Resources.Styles.AnimationEffect)value;
		}
		/// <summary>
		/// The last five pairs repeat, for ResourceStyleButton, the keys and casts used in the
		/// background and font classes. If one of these properties changes type, the matching cast
		/// must be updated in each class.
		/// </summary>
		object GetParent (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).Parent;
		}
		void SetParent (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).Parent = (RenriNex.Objects.Models.Resources.ResourceContainer)value;
		}
		object GetResourceFile (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).ResourceFile;
		}
		/// <summary>
		/// A null value is stored as a null ResourceFile. A non-string value throws
		/// InvalidCastException.
		/// </summary>
		void SetResourceFile (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).ResourceFile = (string)value;
		}
		object GetMetaData (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).MetaData;
		}
		void SetMetaData (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
		}
		object GetId (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).Id;
		}
		void SetId (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).Id = (string)value;
		}
		object GetName (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).Name;
		}
		void SetName (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton).Name = (string)value;
		}
	}
}
