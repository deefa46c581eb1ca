/*
 * Lets code read and write each ResourceStyleLabel property by name. The constructor registers a
 * getter and a setter under a string key spelled exactly like the property: the getter returns the
 * property as object, and the setter casts an object back to the property's declared type. The
 * label-specific keys come first, followed by Parent, ResourceFile, MetaData, Id and Name, the
 * same five keys the progress and slider accessor classes register. Every method expects instance
 * to be a ResourceStyleLabel; the as-cast turns any other object into null, and the member access
 * then throws NullReferenceException.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsResourcesStylesResourceStyleLabel : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        /// <summary>
        /// Keys are passed verbatim, including the spellings TextHAlingn, TextVAlingn and
        /// MultyLineSettings, so the registered names are these exact strings.
        /// </summary>
        public AccessorsRenriNexObjectsModelsResourcesStylesResourceStyleLabel()
        {
			AddAccessor("Background", GetBackground, SetBackground);
			AddAccessor("Font", GetFont, SetFont);
			AddAccessor("TextColor", GetTextColor, SetTextColor);
			AddAccessor("TextHAlingn", GetTextHAlingn, SetTextHAlingn);
			AddAccessor("TextVAlingn", GetTextVAlingn, SetTextVAlingn);
			// TextStroke and TextStroke1 are two separate properties of the same TextStrokeEffect
			// type, each with its own accessor pair; TextShadow and TextShadow1 follow the same
			// pattern.
			AddAccessor("TextStroke", GetTextStroke, SetTextStroke);
			AddAccessor("TextStroke1", GetTextStroke1, SetTextStroke1);
			AddAccessor("TextShadow", GetTextShadow, SetTextShadow);
			AddAccessor("TextShadow1", GetTextShadow1, SetTextShadow1);
			AddAccessor("TextVGradient", GetTextVGradient, SetTextVGradient);
			AddAccessor("Padding", GetPadding, SetPadding);
			AddAccessor("MultyLineSettings", GetMultyLineSettings, SetMultyLineSettings);
			AddAccessor("Parent", GetParent, SetParent);
			AddAccessor("ResourceFile", GetResourceFile, SetResourceFile);
			AddAccessor("MetaData", GetMetaData, SetMetaData);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("Name", GetName, SetName);
        }
		
		private object GetBackground(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).Background;
		}
		
		/// <summary>
		/// A value of another type throws InvalidCastException before anything is assigned, so the
		/// label keeps its previous Background.
		/// </summary>
		private void SetBackground(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).Background = (RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground)value;
		}
		
		private object GetFont(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).Font;
		}
		
		private void SetFont(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).Font = (RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont)value;
		}
		
		private object GetTextColor(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).TextColor;
		}
		
		/// <summary>
		/// The cast to RenriNex.Mathematics.Color requires value to hold exactly that type (boxed,
		/// if it is a struct); a different color type is not converted and throws
		/// InvalidCastException.
		/// </summary>
		private void SetTextColor(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).TextColor = (RenriNex.Mathematics.Color)value;
		}
		
		private object GetTextHAlingn(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).TextHAlingn;
		}
		
		/// <summary>
		/// The object is cast straight to UIStyleHorizontalAling, so it must already hold that
		/// type; a name string is not parsed here and throws InvalidCastException.
		/// </summary>
		private void SetTextHAlingn(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).TextHAlingn = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAling)value;
		}
		
		private object GetTextVAlingn(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).TextVAlingn;
		}
		
		/// <summary>
		/// Same rule as SetTextHAlingn, with UIStyleVerticalAling as the target type.
		/// </summary>
		private void SetTextVAlingn(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).TextVAlingn = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAling)value;
		}
		
		private object GetTextStroke(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).TextStroke;
		}
		
		private void SetTextStroke(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).TextStroke = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect)value;
		}
		
		private object GetTextStroke1(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).TextStroke1;
		}
		
		private void SetTextStroke1(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).TextStroke1 = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextStrokeEffect)value;
		}
		
		private object GetTextShadow(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).TextShadow;
		}
		
		private void SetTextShadow(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).TextShadow = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect)value;
		}
		
		private object GetTextShadow1(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).TextShadow1;
		}
		
		private void SetTextShadow1(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).TextShadow1 = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextShadowEffect)value;
		}
		
		private object GetTextVGradient(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).TextVGradient;
		}
		
		/// <summary>
		/// TextVGradient takes a TextEffectVGradient; as with the stroke and shadow setters, the
		/// value must already be of that type.
		/// </summary>
		private void SetTextVGradient(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).TextVGradient = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.TextEffectVGradient)value;
		}
		
		private object GetPadding(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).Padding;
		}
		
		/// <summary>
		/// Padding takes a UIStyleShift, the same type the progress and slider styles use for
		/// FillPadding.
		/// </summary>
		private void SetPadding(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).Padding = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift)value;
		}
		
		private object GetMultyLineSettings(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).MultyLineSettings;
		}
		
		/// <summary>
		/// MultyLineSettings is cast to the type of the same name in the Styles namespace, not to a
		/// Gui type like most of the setters above.
		/// </summary>
		private void SetMultyLineSettings(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).MultyLineSettings = (RenriNex.Objects.Models.Resources.Styles.MultyLineSettings)value;
		}
		
		private object GetParent(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).Parent;
		}
		
		/// <summary>
		/// The cast to ResourceContainer lets value be null or any object that is a
		/// ResourceContainer.
		/// </summary>
		private void SetParent(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).Parent = (RenriNex.Objects.Models.Resources.ResourceContainer)value;
		}
		
		private object GetResourceFile(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).ResourceFile;
		}
		
		/// <summary>
		/// ResourceFile, Id and Name are strings; null passes the cast and is assigned, and any
		/// non-string throws InvalidCastException.
		/// </summary>
		private void SetResourceFile(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).ResourceFile = (string)value;
		}
		
		private object GetMetaData(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).MetaData;
		}
		
		/// <summary>
		/// MetaData expects an ObjectsMetaData; as with the other setters, a wrong type fails at
		/// the cast, before the assignment.
		/// </summary>
		private void SetMetaData(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
		}
		
		private object GetId(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).Id;
		}
		
		private void SetId(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).Id = (string)value;
		}
		
		/// <summary>
		/// Returns Name as object; a null string comes back as null.
		/// </summary>
		private object GetName(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).Name;
		}
		
		private void SetName(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel).Name = (string)value;
		}
    }
}
