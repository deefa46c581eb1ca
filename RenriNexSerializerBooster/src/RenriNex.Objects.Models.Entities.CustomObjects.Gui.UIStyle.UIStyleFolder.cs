/*
 * Provides by-name getters and setters for the five properties of a UIStyleFolder: an Expanded
 * flag, a Styles list of UIStyle items, and the BasicObject members MetaData, Id and Name. The
 * constructor registers every name, and each method casts its Object argument with as and touches
 * a single property.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleFolder : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIStyleUIStyleFolder ()
		{
			base.AddAccessor ("Expanded", GetExpanded, SetExpanded);
			base.AddAccessor ("Styles", GetStyles, SetStyles);
			base.AddAccessor ("MetaData", GetMetaData, SetMetaData);
			base.AddAccessor ("Id", GetId, SetId);
			base.AddAccessor ("Name", GetName, SetName);
		}

		private Object GetExpanded (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFolder).Expanded;
		}

		/// <summary>
		/// Expanded needs a boxed Boolean, and a null value causes a NullReferenceException during
		/// unboxing.
		/// </summary>
		private void SetExpanded (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFolder).Expanded = (System.Boolean)value;
		}

		private Object GetStyles (Object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFolder).Styles;
		}

		/// <summary>
		/// List&lt;T&gt; is invariant, so only an actual List&lt;UIStyle&gt; passes the cast. A
		/// List of a UIStyle subtype or a UIStyle array throws InvalidCastException, while null
		/// passes through to the property.
		/// </summary>
		private void SetStyles (Object instance, Object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFolder).Styles = (List<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyle>)value;
		}

		private Object GetMetaData (Object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFolder)).MetaData;
		}

		private void SetMetaData (Object instance, Object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFolder)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
		}

		/// <summary>
		/// This behaves like the Id accessors of the other style types, since each of them reads
		/// the Id through BasicObject.
		/// </summary>
		private Object GetId (Object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFolder)).Id;
		}

		private void SetId (Object instance, Object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFolder)).Id = (System.String)value;
		}

		private Object GetName (Object instance)
		{
			return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFolder)).Name;
		}

		private void SetName (Object instance, Object value)
		{
			((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleFolder)).Name = (System.String)value;
		}

	}
}
