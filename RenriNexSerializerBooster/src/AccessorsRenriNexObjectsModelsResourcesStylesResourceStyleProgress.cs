/*
 * Lets code read and write each ResourceStyleProgress property by name through getter and setter
 * delegates that the constructor registers with the ReflectionAccessors base. The five
 * progress-specific keys (BackgroundEmpty, BackgroundFill, FillPadding, EmptyColor, FillColor) are
 * registered first. They are followed by Parent, ResourceFile, MetaData, Id and Name, which are
 * shared with the label and slider accessors. Getters hand back the property as object; setters
 * cast the incoming object to the property's declared type and assign it. Every method needs
 * instance to be a ResourceStyleProgress, since the as-cast gives null for anything else and the
 * next member access throws NullReferenceException.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsResourcesStylesResourceStyleProgress : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        /// <summary>
        /// The slider accessor class registers these same five progress keys plus its thumb keys,
        /// so a key added here is not present there unless it is added there too.
        /// </summary>
        public AccessorsRenriNexObjectsModelsResourcesStylesResourceStyleProgress()
        {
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
		
		private object GetBackgroundEmpty(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).BackgroundEmpty;
		}
		
		/// <summary>
		/// BackgroundEmpty and BackgroundFill share the ResourceStyleBackground type, so a value
		/// meant for one is accepted by the other.
		/// </summary>
		private void SetBackgroundEmpty(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).BackgroundEmpty = (RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground)value;
		}
		
		private object GetBackgroundFill(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).BackgroundFill;
		}
		
		private void SetBackgroundFill(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).BackgroundFill = (RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground)value;
		}
		
		private object GetFillPadding(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).FillPadding;
		}
		
		/// <summary>
		/// FillPadding expects a UIStyleShift; other types throw InvalidCastException before the
		/// assignment, leaving the old value in place.
		/// </summary>
		private void SetFillPadding(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).FillPadding = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift)value;
		}
		
		private object GetEmptyColor(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).EmptyColor;
		}
		
		/// <summary>
		/// EmptyColor and FillColor require a RenriNex.Mathematics.Color; an object of another
		/// color type is not converted by this cast.
		/// </summary>
		private void SetEmptyColor(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).EmptyColor = (RenriNex.Mathematics.Color)value;
		}
		
		private object GetFillColor(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).FillColor;
		}
		
		private void SetFillColor(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).FillColor = (RenriNex.Mathematics.Color)value;
		}
		
		private object GetParent(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).Parent;
		}
		
		private void SetParent(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).Parent = (RenriNex.Objects.Models.Resources.ResourceContainer)value;
		}
		
		private object GetResourceFile(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).ResourceFile;
		}
		
		/// <summary>
		/// ResourceFile accepts any string or null; a non-string throws InvalidCastException.
		/// </summary>
		private void SetResourceFile(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).ResourceFile = (string)value;
		}
		
		private object GetMetaData(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).MetaData;
		}
		
		private void SetMetaData(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
		}
		
		/// <summary>
		/// Id is returned as stored, with no formatting or null check.
		/// </summary>
		private object GetId(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).Id;
		}
		
		private void SetId(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).Id = (string)value;
		}
		
		private object GetName(object instance)
		{
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).Name;
		}
		
		private void SetName(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress).Name = (string)value;
		}
    }
}
