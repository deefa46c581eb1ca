/*
 * Lets code read and write each ResourceStyleSlider property by name through getter and setter
 * delegates that the constructor registers with the ReflectionAccessors base. The keys cover the
 * thumb offsets and thumb backgrounds, the same five fill and background keys that the progress
 * accessors register, and the shared Parent, ResourceFile, MetaData, Id and Name keys. Getters
 * return each property as object, boxing the float offsets; setters cast the incoming object back
 * to the property's type. Every method needs instance to be a ResourceStyleSlider: the as-cast
 * gives null for any other object, and the member access then throws NullReferenceException.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsResourcesStylesResourceStyleSlider : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        /// <summary>
        /// The keys ThumbOfsetX and ThumbOfsetY are registered with that spelling, matching the
        /// property names.
        /// </summary>
        public AccessorsRenriNexObjectsModelsResourcesStylesResourceStyleSlider()
        {
			AddAccessor("ThumbOfsetX", GetThumbOfsetX, SetThumbOfsetX);
			AddAccessor("ThumbOfsetY", GetThumbOfsetY, SetThumbOfsetY);
			AddAccessor("ThumbSelected", GetThumbSelected, SetThumbSelected);
			AddAccessor("Thumb", GetThumb, SetThumb);
			AddAccessor("BackgroundEmpty", GetBackgroundEmpty, SetBackgroundEmpty);
			AddAccessor("BackgroundFill", GetBackgroundFill, SetBackgroundFill);
			AddAccessor("FillPadding", GetFillPadding, SetFillPadding);
			AddAccessor("EmptyColor", GetEmptyColor, SetEmptyColor);
			AddAccessor("FillColor", GetFillColor, SetFillColor);
			AddAccessor("Parent", GetParent, SetParent);
			AddAccessor("ResourceFile", GetResourceFile, SetResourceFile);
			AddAccessor("MetaData", GetMetaData, SetMetaData);
			AddAccessor("Id", GetId, SetId);
			AddAccessor("Name", GetName, SetName);
        }
		
		/// <summary>
		/// Returns the float boxed as object, so each call allocates a new box.
		/// </summary>
		private object GetThumbOfsetX(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).ThumbOfsetX;
		}
		
		/// <summary>
		/// Unboxing to float needs a boxed float exactly: a boxed double or int, such as 2.5 parsed
		/// as double or the literal 3, throws InvalidCastException, and null throws
		/// NullReferenceException.
		/// </summary>
		private void SetThumbOfsetX(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).ThumbOfsetX = (float)value;
		}
		
		private object GetThumbOfsetY(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).ThumbOfsetY;
		}
		
		/// <summary>
		/// Same unboxing rule as SetThumbOfsetX: convert the value to float before the call, so
		/// (object)3f works where (object)3 does not.
		/// </summary>
		private void SetThumbOfsetY(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).ThumbOfsetY = (float)value;
		}
		
		private object GetThumbSelected(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).ThumbSelected;
		}
		
		/// <summary>
		/// ThumbSelected and Thumb are both ResourceStyleBackground values, as are BackgroundEmpty
		/// and BackgroundFill, so all four setters accept the same object type.
		/// </summary>
		private void SetThumbSelected(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).ThumbSelected = (RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground)value;
		}
		
		private object GetThumb(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).Thumb;
		}
		
		private void SetThumb(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).Thumb = (RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground)value;
		}
		
		private object GetBackgroundEmpty(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).BackgroundEmpty;
		}
		
		private void SetBackgroundEmpty(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).BackgroundEmpty = (RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground)value;
		}
		
		private object GetBackgroundFill(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).BackgroundFill;
		}
		
		private void SetBackgroundFill(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).BackgroundFill = (RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground)value;
		}
		
		private object GetFillPadding(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).FillPadding;
		}
		
		/// <summary>
		/// FillPadding expects a UIStyleShift, the type the label style uses for Padding.
		/// </summary>
		private void SetFillPadding(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).FillPadding = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift)value;
		}
		
		private object GetEmptyColor(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).EmptyColor;
		}
		
		/// <summary>
		/// EmptyColor and FillColor must hold a RenriNex.Mathematics.Color; the cast does not
		/// convert other color types.
		/// </summary>
		private void SetEmptyColor(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).EmptyColor = (RenriNex.Mathematics.Color)value;
		}
		
		private object GetFillColor(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).FillColor;
		}
		
		private void SetFillColor(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).FillColor = (RenriNex.Mathematics.Color)value;
		}
		
		private object GetParent(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).Parent;
		}
		
		/// <summary>
		/// Parent accepts null or any object that is a ResourceContainer.
		/// </summary>
		private void SetParent(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).Parent = (RenriNex.Objects.Models.Resources.ResourceContainer)value;
		}
		
		private object GetResourceFile(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).ResourceFile;
		}
		
		private void SetResourceFile(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).ResourceFile = (string)value;
		}
		
		private object GetMetaData(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).MetaData;
		}
		
		/// <summary>
		/// MetaData requires an ObjectsMetaData; any other type fails at the cast before the
		/// assignment, leaving the previous value.
		/// </summary>
		private void SetMetaData(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
		}
		
		private object GetId(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).Id;
		}
		
		private void SetId(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).Id = (string)value;
		}
		
		private object GetName(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).Name;
		}
		
		/// <summary>
		/// Name, like Id and ResourceFile, accepts any string or null.
		/// </summary>
		private void SetName(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleSlider).Name = (string)value;
		}
    }
}
