/*
 * Exposes sixteen properties of ResourceStyleBackground as named getter and setter delegates on
 * the ReflectionAccessors base. The constructor first registers the background's own size, edge,
 * scale, compression and texture settings. It then registers the five keys Parent, ResourceFile,
 * MetaData, Id and Name, which ResourceStyle also registers. After construction, every getter
 * tests the instance with as and every setter casts the value explicitly, so callers must pass a
 * ResourceStyleBackground and values already of each property's type.
 */
using System;

namespace RenriNex.SerializerBooster {
	public class AccessorsRenriNexObjectsModelsResourcesStylesResourceStyleBackground : RenriNex.Engine.StaticReflection.ReflectionAccessors {
		/// <summary>
		/// Each string is the key its pair is registered under, and it is typed by hand to match
		/// the property the delegates reach. If a property is renamed, the literal here must change
		/// with it, because the compiler checks only the delegate targets and not the strings.
		/// </summary>
		public AccessorsRenriNexObjectsModelsResourcesStylesResourceStyleBackground() {
			base.AddAccessor("Width", new System.Func<object,object>(this.GetWidth), new System.Action<object,object>(this.SetWidth));
			base.AddAccessor("Height", new System.Func<object,object>(this.GetHeight), new System.Action<object,object>(this.SetHeight));
			base.AddAccessor("ApplyedCompression", new System.Func<object,object>(this.GetApplyedCompression), new System.Action<object,object>(this.SetApplyedCompression));
			base.AddAccessor("Left", new System.Func<object,object>(this.GetLeft), new System.Action<object,object>(this.SetLeft));
			base.AddAccessor("Right", new System.Func<object,object>(this.GetRight), new System.Action<object,object>(this.SetRight));
			base.AddAccessor("Top", new System.Func<object,object>(this.GetTop), new System.Action<object,object>(this.SetTop));
			base.AddAccessor("Bottom", new System.Func<object,object>(this.GetBottom), new System.Action<object,object>(this.SetBottom));
			base.AddAccessor("Scale", new System.Func<object,object>(this.GetScale), new System.Action<object,object>(this.SetScale));
			base.AddAccessor("TextureFormat", new System.Func<object,object>(this.GetTextureFormat), new System.Action<object,object>(this.SetTextureFormat));
			base.AddAccessor("TextureCmpressionQuality", new System.Func<object,object>(this.GetTextureCmpressionQuality), new System.Action<object,object>(this.SetTextureCmpressionQuality));
			base.AddAccessor("Compression", new System.Func<object,object>(this.GetCompression), new System.Action<object,object>(this.SetCompression));
			base.AddAccessor("Parent", new System.Func<object,object>(this.GetParent), new System.Action<object,object>(this.SetParent));
			base.AddAccessor("ResourceFile", new System.Func<object,object>(this.GetResourceFile), new System.Action<object,object>(this.SetResourceFile));
			base.AddAccessor("MetaData", new System.Func<object,object>(this.GetMetaData), new System.Action<object,object>(this.SetMetaData));
			base.AddAccessor("Id", new System.Func<object,object>(this.GetId), new System.Action<object,object>(this.SetId));
			base.AddAccessor("Name", new System.Func<object,object>(this.GetName), new System.Action<object,object>(this.SetName));
		}
		/// <summary>
		/// Returns Width boxed as object. With a null instance or an instance of another type, as
		/// yields null, so the read throws NullReferenceException.
		/// </summary>
		object GetWidth (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Width;
		}
		/// <summary>
		/// Float setters accept only a boxed float. A boxed double such as 100.0 throws
		/// InvalidCastException even though the number would fit in a float.
		/// </summary>
		void SetWidth (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Width = (float)value;
		}
		object GetHeight (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Height;
		}
		void SetHeight (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Height = (float)value;
		}
		object GetApplyedCompression (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).ApplyedCompression;
		}
		void SetApplyedCompression (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).ApplyedCompression = (float)value;
		}
		/// <summary>
		/// Left, Right, Top and Bottom follow the same float pattern as Width and Height. Each
		/// setter writes exactly one property and reads no other.
		/// </summary>
		object GetLeft (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Left;
		}
		void SetLeft (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Left = (float)value;
		}
		object GetRight (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Right;
		}
		void SetRight (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Right = (float)value;
		}
		object GetTop (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Top;
		}
		void SetTop (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Top = (float)value;
		}
		object GetBottom (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Bottom;
		}
		void SetBottom (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Bottom = (float)value;
		}
		object GetScale (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Scale;
		}
		void SetScale (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Scale = (float)value;
		}
		object GetTextureFormat (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).TextureFormat;
		}
		/// <summary>
		/// The value is cast straight to TextureFormat with no parsing, so a name or number given
		/// as a string throws InvalidCastException.
		/// </summary>
		void SetTextureFormat (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).TextureFormat = (RenriNex.Engine.Content.TextureFormat)value;
		}
		object GetTextureCmpressionQuality (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).TextureCmpressionQuality;
		}
		/// <summary>
		/// TextureCmpressionQuality is its own type, separate from TextureFormat, and the caller
		/// must supply a value already of that type.
		/// </summary>
		void SetTextureCmpressionQuality (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).TextureCmpressionQuality = (RenriNex.Engine.Content.TextureCmpressionQuality)value;
		}
		object GetCompression (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Compression;
		}
		/// <summary>
		/// Compression and ApplyedCompression are separate float properties with separate keys.
		/// Writing one through these delegates leaves the other unchanged.
		/// </summary>
		void SetCompression (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Compression = (float)value;
		}
		object GetParent (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Parent;
		}
		/// <summary>
		/// For reference-type casts, a null value passes through to the property setter. A non-null
		/// object of an unrelated type throws InvalidCastException before Parent is touched.
		/// </summary>
		void SetParent (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Parent = (RenriNex.Objects.Models.Resources.ResourceContainer)value;
		}
		object GetResourceFile (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).ResourceFile;
		}
		/// <summary>
		/// This is a cast, not ToString. A boxed int such as 5 throws InvalidCastException instead
		/// of being turned into "5".
		/// </summary>
		void SetResourceFile (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).ResourceFile = (string)value;
		}
		object GetMetaData (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).MetaData;
		}
		void SetMetaData (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
		}
		object GetId (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Id;
		}
		/// <summary>
		/// Id and Name are both strings but are registered under different keys. Setting one never
		/// reads or writes the other.
		/// </summary>
		void SetId (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Id = (string)value;
		}
		object GetName (object instance) {
			return (instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Name;
		}
		void SetName (object instance, object value) {
			(instance as RenriNex.Objects.Models.Resources.Styles.ResourceStyleBackground).Name = (string)value;
		}
	}
}
