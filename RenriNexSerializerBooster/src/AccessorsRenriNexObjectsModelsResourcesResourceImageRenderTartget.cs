/*
 * Maps property names of a ResourceImageRenderTartget object to untyped getter and setter
 * delegates, so code that holds only an object and a string name can read or write its members
 * through direct member access. The constructor passes each name, with a matching pair of
 * delegates, to the inherited AddAccessor. Each getter takes the instance as object, reads the
 * member through the base type that the code casts to, and returns the value as object. Each
 * setter casts or unboxes the incoming value to the member's type and assigns it. The class
 * declares no fields of its own, so any state lives in the base class after registration.
 */
using System;
using RenriNex.Engine.Content;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Every accessor here expects the instance to be a ResourceImageRenderTartget. Some members
	/// are reached through ResourceImage, some through Resource and some through BasicObject,
	/// depending on the cast each method writes.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsResourcesResourceImageRenderTartget : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>
		/// Registers 26 name and delegate pairs in one pass. The string literal is the only link
		/// between a name a caller supplies and the delegates. Renaming a model member therefore
		/// does not change the registered name, and the method bodies below must be updated by
		/// hand.
		/// </summary>
		public AccessorsRenriNexObjectsModelsResourcesResourceImageRenderTartget()
		{
			// Geometry is the one member in the ResourceImage group whose setter casts to a
			// reference type (ResourceImageGeometry) rather than float, bool or an enum. A null
			// value is therefore assigned as is.
			base.AddAccessor("Geometry", new System.Func<System.Object, System.Object>(this.GetGeometry), new System.Action<System.Object, System.Object>(this.SetGeometry));
			base.AddAccessor("SourceWidth", new System.Func<System.Object, System.Object>(this.GetSourceWidth), new System.Action<System.Object, System.Object>(this.SetSourceWidth));
			base.AddAccessor("SourceHeight", new System.Func<System.Object, System.Object>(this.GetSourceHeight), new System.Action<System.Object, System.Object>(this.SetSourceHeight));
			base.AddAccessor("OffsetX", new System.Func<System.Object, System.Object>(this.GetOffsetX), new System.Action<System.Object, System.Object>(this.SetOffsetX));
			base.AddAccessor("OffsetY", new System.Func<System.Object, System.Object>(this.GetOffsetY), new System.Action<System.Object, System.Object>(this.SetOffsetY));
			base.AddAccessor("PositionX", new System.Func<System.Object, System.Object>(this.GetPositionX), new System.Action<System.Object, System.Object>(this.SetPositionX));
			base.AddAccessor("PositionY", new System.Func<System.Object, System.Object>(this.GetPositionY), new System.Action<System.Object, System.Object>(this.SetPositionY));
			base.AddAccessor("SizeX", new System.Func<System.Object, System.Object>(this.GetSizeX), new System.Action<System.Object, System.Object>(this.SetSizeX));
			base.AddAccessor("SizeY", new System.Func<System.Object, System.Object>(this.GetSizeY), new System.Action<System.Object, System.Object>(this.SetSizeY));
			base.AddAccessor("FrameSizeX", new System.Func<System.Object, System.Object>(this.GetFrameSizeX), new System.Action<System.Object, System.Object>(this.SetFrameSizeX));
			base.AddAccessor("FrameSizeY", new System.Func<System.Object, System.Object>(this.GetFrameSizeY), new System.Action<System.Object, System.Object>(this.SetFrameSizeY));
			base.AddAccessor("Rotate", new System.Func<System.Object, System.Object>(this.GetRotate), new System.Action<System.Object, System.Object>(this.SetRotate));
			// SupportedLocales travels as a string array, so the value handed to its setter must
			// already be a string[].
			base.AddAccessor("SupportedLocales", new System.Func<System.Object, System.Object>(this.GetSupportedLocales), new System.Action<System.Object, System.Object>(this.SetSupportedLocales));
			base.AddAccessor("ApplyedCompression", new System.Func<System.Object, System.Object>(this.GetApplyedCompression), new System.Action<System.Object, System.Object>(this.SetApplyedCompression));
			base.AddAccessor("PivotX", new System.Func<System.Object, System.Object>(this.GetPivotX), new System.Action<System.Object, System.Object>(this.SetPivotX));
			base.AddAccessor("PivotY", new System.Func<System.Object, System.Object>(this.GetPivotY), new System.Action<System.Object, System.Object>(this.SetPivotY));
			base.AddAccessor("Compressed", new System.Func<System.Object, System.Object>(this.GetCompressed), new System.Action<System.Object, System.Object>(this.SetCompressed));
			base.AddAccessor("TextureFormat", new System.Func<System.Object, System.Object>(this.GetTextureFormat), new System.Action<System.Object, System.Object>(this.SetTextureFormat));
			base.AddAccessor("TextureCmpressionQuality", new System.Func<System.Object, System.Object>(this.GetTextureCmpressionQuality), new System.Action<System.Object, System.Object>(this.SetTextureCmpressionQuality));
			base.AddAccessor("Preloading", new System.Func<System.Object, System.Object>(this.GetPreloading), new System.Action<System.Object, System.Object>(this.SetPreloading));
			base.AddAccessor("Compression", new System.Func<System.Object, System.Object>(this.GetCompression), new System.Action<System.Object, System.Object>(this.SetCompression));
			// The last five registrations reach members through the Resource and BasicObject casts
			// rather than ResourceImage.
			base.AddAccessor("Parent", new System.Func<System.Object, System.Object>(this.GetParent), new System.Action<System.Object, System.Object>(this.SetParent));
			base.AddAccessor("ResourceFile", new System.Func<System.Object, System.Object>(this.GetResourceFile), new System.Action<System.Object, System.Object>(this.SetResourceFile));
			base.AddAccessor("MetaData", new System.Func<System.Object, System.Object>(this.GetMetaData), new System.Action<System.Object, System.Object>(this.SetMetaData));
			base.AddAccessor("Id", new System.Func<System.Object, System.Object>(this.GetId), new System.Action<System.Object, System.Object>(this.SetId));
			base.AddAccessor("Name", new System.Func<System.Object, System.Object>(this.GetName), new System.Action<System.Object, System.Object>(this.SetName));
		}
		/// <summary>
		/// The `as` operator yields null when the instance is not a ResourceImageRenderTartget, or
		/// is null. The later member access then throws NullReferenceException rather than
		/// InvalidCastException. The outer cast makes the compiler bind to Geometry as declared on
		/// ResourceImage, so a same-named member hidden with `new` in the derived type would not be
		/// read.
		/// </summary>
		private object GetGeometry(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@Geometry;
		}
		/// <summary>
		/// A value of some other reference type throws InvalidCastException from the cast before
		/// anything is assigned.
		/// </summary>
		private void SetGeometry(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@Geometry = (global::RenriNex.Objects.Models.Resources.ResourceImageGeometry)value;
		}
		/// <summary>
		/// SourceWidth is a float, so returning it as object boxes it, and each call allocates a
		/// new box.
		/// </summary>
		private object GetSourceWidth(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@SourceWidth;
		}
		/// <summary>
		/// (float)value is an unboxing conversion and accepts only a boxed float. For example, a
		/// boxed 2.5f works, but a boxed double 2.5 or a boxed int 2 throws InvalidCastException,
		/// and null throws NullReferenceException. Callers must convert numbers to float before
		/// passing them.
		/// </summary>
		private void SetSourceWidth(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@SourceWidth = (float)value;
		}
		/// <summary>
		/// Same pattern as GetSourceWidth: reads the float through the ResourceImage cast and
		/// returns it boxed.
		/// </summary>
		private object GetSourceHeight(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@SourceHeight;
		}
		/// <summary>
		/// Same unboxing rule as SetSourceWidth: only a boxed float is accepted.
		/// </summary>
		private void SetSourceHeight(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@SourceHeight = (float)value;
		}
		/// <summary>
		/// Reads OffsetX through the ResourceImage view. A non-matching instance fails at the
		/// member access, as in GetGeometry.
		/// </summary>
		private object GetOffsetX(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@OffsetX;
		}
		/// <summary>
		/// Requires a boxed float, so a boxed int such as 0 throws rather than converting.
		/// </summary>
		private void SetOffsetX(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@OffsetX = (float)value;
		}
		/// <summary>
		/// Same pattern as GetOffsetX, for the Y component.
		/// </summary>
		private object GetOffsetY(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@OffsetY;
		}
		/// <summary>
		/// Same exact-float requirement as SetOffsetX.
		/// </summary>
		private void SetOffsetY(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@OffsetY = (float)value;
		}
		/// <summary>
		/// PositionX and PositionY follow the same float read pattern as the offset pair.
		/// </summary>
		private object GetPositionX(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@PositionX;
		}
		/// <summary>
		/// Unboxes to float; any other boxed numeric type throws InvalidCastException.
		/// </summary>
		private void SetPositionX(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@PositionX = (float)value;
		}
		private object GetPositionY(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@PositionY;
		}
		/// <summary>
		/// Same exact-float requirement as SetPositionX.
		/// </summary>
		private void SetPositionY(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@PositionY = (float)value;
		}
		/// <summary>
		/// SizeX is read through ResourceImage and returned boxed.
		/// </summary>
		private object GetSizeX(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@SizeX;
		}
		/// <summary>
		/// Accepts only a boxed float. Callers holding an int size, for example 64, must pass 64f.
		/// </summary>
		private void SetSizeX(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@SizeX = (float)value;
		}
		/// <summary>
		/// Same read pattern as GetSizeX, for the Y component.
		/// </summary>
		private object GetSizeY(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@SizeY;
		}
		/// <summary>
		/// Same exact-float requirement as SetSizeX.
		/// </summary>
		private void SetSizeY(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@SizeY = (float)value;
		}
		/// <summary>
		/// FrameSizeX and FrameSizeY are separate members from SizeX and SizeY and are registered
		/// under their own names.
		/// </summary>
		private object GetFrameSizeX(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@FrameSizeX;
		}
		/// <summary>
		/// Unboxes to float with the same exact-type rule as the other float setters.
		/// </summary>
		private void SetFrameSizeX(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@FrameSizeX = (float)value;
		}
		/// <summary>
		/// Same read pattern as GetFrameSizeX, for the Y component.
		/// </summary>
		private object GetFrameSizeY(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@FrameSizeY;
		}
		/// <summary>
		/// Same exact-float requirement as SetFrameSizeX.
		/// </summary>
		private void SetFrameSizeY(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@FrameSizeY = (float)value;
		}
		/// <summary>
		/// Rotate is a bool, so the returned object is a boxed bool.
		/// </summary>
		private object GetRotate(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@Rotate;
		}
		/// <summary>
		/// Only a boxed bool is accepted. A string such as "true" or a boxed int 1 throws
		/// InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetRotate(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@Rotate = (bool)value;
		}
		/// <summary>
		/// Returns whatever the SupportedLocales member yields, which may be null, without checking
		/// it.
		/// </summary>
		private object GetSupportedLocales(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@SupportedLocales;
		}
		/// <summary>
		/// Reference cast to string[]: null is assigned as is. An object[] that happens to hold
		/// only strings is not a string[] and throws InvalidCastException.
		/// </summary>
		private void SetSupportedLocales(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@SupportedLocales = (string[])value;
		}
		/// <summary>
		/// ApplyedCompression and Compression are distinct float members with separate accessors.
		/// Reading one says nothing about the other.
		/// </summary>
		private object GetApplyedCompression(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@ApplyedCompression;
		}
		/// <summary>
		/// Accepts only a boxed float, like the other float setters.
		/// </summary>
		private void SetApplyedCompression(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@ApplyedCompression = (float)value;
		}
		/// <summary>
		/// PivotX and PivotY use the same float read and unboxing pattern as the position members.
		/// </summary>
		private object GetPivotX(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@PivotX;
		}
		/// <summary>
		/// Accepts only a boxed float; anything else throws before the assignment.
		/// </summary>
		private void SetPivotX(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@PivotX = (float)value;
		}
		private object GetPivotY(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@PivotY;
		}
		/// <summary>
		/// Same exact-float requirement as SetPivotX.
		/// </summary>
		private void SetPivotY(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@PivotY = (float)value;
		}
		/// <summary>
		/// Compressed is a bool, returned boxed.
		/// </summary>
		private object GetCompressed(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@Compressed;
		}
		/// <summary>
		/// Only a boxed bool is accepted, as with SetRotate.
		/// </summary>
		private void SetCompressed(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@Compressed = (bool)value;
		}
		/// <summary>
		/// The enum value is returned boxed as TextureFormat, so a caller can cast it straight back
		/// to that enum.
		/// </summary>
		private object GetTextureFormat(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@TextureFormat;
		}
		/// <summary>
		/// Unboxes to the TextureFormat enum, from the RenriNex.Engine.Content namespace imported
		/// at the top. Null throws NullReferenceException, and a boxed value of an unrelated type
		/// throws InvalidCastException.
		/// </summary>
		private void SetTextureFormat(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@TextureFormat = (global::RenriNex.Engine.Content.TextureFormat)value;
		}
		/// <summary>
		/// Same pattern as GetTextureFormat, for the TextureCmpressionQuality enum.
		/// </summary>
		private object GetTextureCmpressionQuality(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@TextureCmpressionQuality;
		}
		/// <summary>
		/// Unboxes to TextureCmpressionQuality, with the same null and type rules as
		/// SetTextureFormat.
		/// </summary>
		private void SetTextureCmpressionQuality(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@TextureCmpressionQuality = (global::RenriNex.Engine.Content.TextureCmpressionQuality)value;
		}
		/// <summary>
		/// Preloading is a bool, returned boxed.
		/// </summary>
		private object GetPreloading(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@Preloading;
		}
		/// <summary>
		/// Only a boxed bool is accepted.
		/// </summary>
		private void SetPreloading(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@Preloading = (bool)value;
		}
		/// <summary>
		/// Reads Compression, which is separate from ApplyedCompression, through the ResourceImage
		/// view.
		/// </summary>
		private object GetCompression(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@Compression;
		}
		/// <summary>
		/// Accepts only a boxed float.
		/// </summary>
		private void SetCompression(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.ResourceImage)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@Compression = (float)value;
		}
		/// <summary>
		/// From here on the member is reached through Resource rather than ResourceImage. A
		/// non-matching instance still becomes null and fails at the member access.
		/// </summary>
		private object GetParent(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.Resource)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@Parent;
		}
		/// <summary>
		/// Reference cast to ResourceContainer, so null is assigned as is, and an object of another
		/// type throws InvalidCastException.
		/// </summary>
		private void SetParent(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.Resource)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@Parent = (global::RenriNex.Objects.Models.Resources.ResourceContainer)value;
		}
		/// <summary>
		/// ResourceFile is a string read through the Resource view.
		/// </summary>
		private object GetResourceFile(object instance)
		{
			return ((global::RenriNex.Objects.Models.Resources.Resource)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@ResourceFile;
		}
		/// <summary>
		/// Accepts null or a string. No further check is made here.
		/// </summary>
		private void SetResourceFile(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Resources.Resource)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@ResourceFile = (string)value;
		}
		/// <summary>
		/// MetaData, Id and Name are reached through the BasicObject view, so any hiding members on
		/// the subclasses are bypassed.
		/// </summary>
		private object GetMetaData(object instance)
		{
			return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@MetaData;
		}
		/// <summary>
		/// Reference cast to ObjectsMetaData, so null passes through and other types throw
		/// InvalidCastException.
		/// </summary>
		private void SetMetaData(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
		}
		/// <summary>
		/// Returns the Id string as is, including null.
		/// </summary>
		private object GetId(object instance)
		{
			return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@Id;
		}
		/// <summary>
		/// Assigns any string, including null or an empty string. Nothing here checks uniqueness.
		/// </summary>
		private void SetId(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@Id = (string)value;
		}
		/// <summary>
		/// Reads Name through the BasicObject view, like GetId.
		/// </summary>
		private object GetName(object instance)
		{
			return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@Name;
		}
		/// <summary>
		/// Accepts null or a string, with the same cast rules as SetId.
		/// </summary>
		private void SetName(object instance, object value)
		{
			((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Resources.ResourceImageRenderTartget)).@Name = (string)value;
		}
	}
}
