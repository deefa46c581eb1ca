/*
 * Gives name-based read and write access to the six properties of a UIStyleBackground through
 * direct property access. The constructor pairs each property name with two private methods, and
 * each method takes the target as a plain Object, casts it with as, and reads or assigns one
 * property. Getters return values as Object, so the Single Scale comes back boxed, and setters
 * turn the Object back into the property type with an explicit cast.
 */
using System;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleBackground : ReflectionAccessors
	{
		/// <summary>
		/// Registration runs from the type's own properties (Image, Edges, Scale) to the three that
		/// are reached through BasicObject. Each call turns a getter and a setter method group into
		/// delegates tied to one name string.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleBackground ()
		{
			base.AddAccessor ("Image", GetImage, SetImage);
			base.AddAccessor ("Edges", GetEdges, SetEdges);
			base.AddAccessor ("Scale", GetScale, SetScale);
			base.AddAccessor ("MetaData", GetMetaData, SetMetaData);
			base.AddAccessor ("Id", GetId, SetId);
			base.AddAccessor ("Name", GetName, SetName);
		}

		/// <summary>
		/// If instance is not a UIStyleBackground, the as cast yields null and the property read
		/// throws NullReferenceException rather than InvalidCastException.
		/// </summary>
		private Object GetImage (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground).Image;
		}

		private void SetImage (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground).Image = (RenriNex.Objects.Models.Resources.ResourceImage)value;
		}

		private Object GetEdges (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground).Edges;
		}

		private void SetEdges (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground).Edges = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift)value;
		}

		private Object GetScale (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground).Scale;
		}

		/// <summary>
		/// Unboxing needs a boxed Single exactly. A boxed double 1.0 or a boxed int 1 throws
		/// InvalidCastException, and a null value throws NullReferenceException.
		/// </summary>
		private void SetScale (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground).Scale = (System.Single)value;
		}

		private Object GetMetaData (Object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground)).MetaData;
		}

		private void SetMetaData (Object instance, Object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
		}

		private Object GetId (Object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground)).Id;
		}

		private void SetId (Object instance, Object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground)).Id = (System.String)value;
		}

		private Object GetName (Object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground)).Name;
		}

		private void SetName (Object instance, Object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground)).Name = (System.String)value;
		}

	}
}
