/*
 * Registers a getter and setter for five Group members with the ReflectionAccessors base, so code
 * holding only an object and a member name string can read or write those members. Each delegate
 * pair is added once in the constructor, and every delegate downcasts its object argument to Group
 * with as before touching one property.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsGroup : ReflectionAccessors
	{
		/// <summary>
		/// Nothing in this class ties a key string to the property it names, so a renamed property
		/// needs its key changed here by hand.
		/// </summary>
		public AccessorsRenriNexObjectsModelsGroup()
		{
			this.AddAccessor("DataPackage", this.GetDataPackage, this.SetDataPackage);
			this.AddAccessor("Objects", this.GetObjects, this.SetObjects);
			this.AddAccessor("MetaData", this.GetMetaData, this.SetMetaData);
			this.AddAccessor("Id", this.GetId, this.SetId);
			this.AddAccessor("Name", this.GetName, this.SetName);
		}

		private object GetDataPackage(object instance)
		{
			// If instance is not a Group, as yields null and the property access throws
			// NullReferenceException; every accessor in this class behaves the same way.
			return (instance as RenriNex.Objects.Models.Group).DataPackage;
		}
		private void SetDataPackage(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Group).DataPackage = (RenriNex.Objects.Models.DataPackage) value;
		}

		private object GetObjects(object instance)
		{
			return (instance as RenriNex.Objects.Models.Group).Objects;
		}
		private void SetObjects(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Group).Objects = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.BasicObject>) value;
		}

		private object GetMetaData(object instance)
		{
			return (instance as RenriNex.Objects.Models.Group).MetaData;
		}
		private void SetMetaData(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Group).MetaData = (RenriNex.Objects.Models.ObjectsMetaData) value;
		}

		private object GetId(object instance)
		{
			return (instance as RenriNex.Objects.Models.Group).Id;
		}
		private void SetId(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Group).Id = (string) value;
		}

		private object GetName(object instance)
		{
			return (instance as RenriNex.Objects.Models.Group).Name;
		}
		private void SetName(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Group).Name = (string) value;
		}
	}
}
