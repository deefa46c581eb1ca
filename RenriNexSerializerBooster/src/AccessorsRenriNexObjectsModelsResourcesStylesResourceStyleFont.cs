/*
 * Registers eight name-keyed accessor pairs for ResourceStyleFont with the ReflectionAccessors
 * base: its float Scale, BoldOffset and ItalicAngle, then the shared Parent, ResourceFile,
 * MetaData, Id and Name. Each getter reads its property through an as cast and returns it as
 * object. Each setter casts the incoming object to the property's type and assigns it.
 */
using System;

namespace RenriNex.SerializerBooster {
	public class AccessorsRenriNexObjectsModelsResourcesStylesResourceStyleFont : RenriNex.Engine.StaticReflection.ReflectionAccessors {
		/// <summary>
		/// The background class also registers a Scale key. This one is bound to
		/// ResourceStyleFont.Scale, because the delegates point at this class's own methods.
		/// </summary>
		public AccessorsRenriNexObjectsModelsResourcesStylesResourceStyleFont() {
			base.AddAccessor("Scale", new System.Func<object,object>(this.GetScale), new System.Action<object,object>(this.SetScale));
			base.AddAccessor("BoldOffset", new System.Func<object,object>(this.GetBoldOffset), new System.Action<object,object>(this.SetBoldOffset));
			base.AddAccessor("ItalicAngle", new System.Func<object,object>(this.GetItalicAngle), new System.Action<object,object>(this.SetItalicAngle));
			base.AddAccessor("Parent", new System.Func<object,object>(this.GetParent), new System.Action<object,object>(this.SetParent));
			base.AddAccessor("ResourceFile", new System.Func<object,object>(this.GetResourceFile), new System.Action<object,object>(this.SetResourceFile));
			base.AddAccessor("MetaData", new System.Func<object,object>(this.GetMetaData), new System.Action<object,object>(this.SetMetaData));
			base.AddAccessor("Id", new System.Func<object,object>(this.GetId), new System.Action<object,object>(this.SetId));
			base.AddAccessor("Name", new System.Func<object,object>(this.GetName), new System.Action<object,object>(this.SetName));
		}
		object GetScale (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont).Scale;
		}
		/// <summary>
		/// Expects a boxed float. A boxed double, such as 1.25 from a parsed number, throws
		/// InvalidCastException, so callers must convert to float first.
		/// </summary>
		void SetScale (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont).Scale = (float)value;
		}
		object GetBoldOffset (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont).BoldOffset;
		}
		/// <summary>
		/// BoldOffset and ItalicAngle are stored exactly as given, with no range check, clamping or
		/// unit conversion in these setters.
		/// </summary>
		void SetBoldOffset (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont).BoldOffset = (float)value;
		}
		object GetItalicAngle (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont).ItalicAngle;
		}
		void SetItalicAngle (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont).ItalicAngle = (float)value;
		}
		object GetParent (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont).Parent;
		}
		/// <summary>
		/// A null value passes the ResourceContainer cast and is handed to the property setter. A
		/// non-null value of another type throws InvalidCastException before the property is
		/// touched.
		/// </summary>
		void SetParent (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont).Parent = (RenriNex.Objects.Models.Resources.ResourceContainer)value;
		}
		object GetResourceFile (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont).ResourceFile;
		}
		void SetResourceFile (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont).ResourceFile = (string)value;
		}
		object GetMetaData (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont).MetaData;
		}
		/// <summary>
		/// The value is cast to ObjectsMetaData and assigned in one step, the same way the
		/// background and button classes do it.
		/// </summary>
		void SetMetaData (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
		}
		/// <summary>
		/// Like every getter here, it throws NullReferenceException for a null instance or one that
		/// is not a ResourceStyleFont, because as does not throw on its own.
		/// </summary>
		object GetId (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont).Id;
		}
		void SetId (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont).Id = (string)value;
		}
		object GetName (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont).Name;
		}
		/// <summary>
		/// Name and Id are both strings with separate keys. A boxed non-string value throws
		/// InvalidCastException.
		/// </summary>
		void SetName (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleFont).Name = (string)value;
		}
	}
}
