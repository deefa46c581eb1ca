/*
 * Lets code that holds only an untyped object read and write the properties of a ResourceMeshImage
 * by string key. The constructor registers one getter and one setter per key with the inherited
 * AddAccessor. Getters cast the instance with as and return the property as Object, so number,
 * bool and other value types come back boxed. Setters cast the instance the same way and cast the
 * value to the property's exact type. Because of this, a getter's result can be passed straight
 * back to the matching setter, but a value boxed as a different type cannot.
 */
using System;
using RenriNex.Objects.Models.Resources.Mesh;
using RenriNex.Engine.Content;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster {
    public class AccessorsRenriNexObjectsModelsResourcesMeshResourceMeshImage : Engine.StaticReflection.ReflectionAccessors {
		
		/// <summary>
		/// Twenty-four pairs are registered. The last five keys, Parent, ResourceFile, MetaData, Id
		/// and Name, are the same keys, with the same value types, that the ResourceSoundTrack
		/// accessors register.
		/// </summary>
		public AccessorsRenriNexObjectsModelsResourcesMeshResourceMeshImage() {
			this.AddAccessor("Geometry", this.GetGeometry, this.SetGeometry);
			this.AddAccessor("Contours", this.GetContours, this.SetContours);
			this.AddAccessor("MeshContours", this.GetMeshContours, this.SetMeshContours);
			this.AddAccessor("ApplyedCompression", this.GetApplyedCompression, this.SetApplyedCompression);
			this.AddAccessor("Width", this.GetWidth, this.SetWidth);
			this.AddAccessor("Height", this.GetHeight, this.SetHeight);
			this.AddAccessor("PivotX", this.GetPivotX, this.SetPivotX);
			this.AddAccessor("PivotY", this.GetPivotY, this.SetPivotY);
			this.AddAccessor("TraceAlphaRef", this.GetTraceAlphaRef, this.SetTraceAlphaRef);
			this.AddAccessor("TraceBlur", this.GetTraceBlur, this.SetTraceBlur);
			this.AddAccessor("TraceDownSample", this.GetTraceDownSample, this.SetTraceDownSample);
			this.AddAccessor("TraceTolerance", this.GetTraceTolerance, this.SetTraceTolerance);
			this.AddAccessor("UseGrid", this.GetUseGrid, this.SetUseGrid);
			this.AddAccessor("GridSizeX", this.GetGridSizeX, this.SetGridSizeX);
			this.AddAccessor("GridSizeY", this.GetGridSizeY, this.SetGridSizeY);
			this.AddAccessor("Compression", this.GetCompression, this.SetCompression);
			this.AddAccessor("RenderType", this.GetRenderType, this.SetRenderType);
			this.AddAccessor("TextureFormat", this.GetTextureFormat, this.SetTextureFormat);
			this.AddAccessor("TextureCmpressionQuality", this.GetTextureCmpressionQuality, this.SetTextureCmpressionQuality);
			this.AddAccessor("Parent", this.GetParent, this.SetParent);
			this.AddAccessor("ResourceFile", this.GetResourceFile, this.SetResourceFile);
			this.AddAccessor("MetaData", this.GetMetaData, this.SetMetaData);
			this.AddAccessor("Id", this.GetId, this.SetId);
			this.AddAccessor("Name", this.GetName, this.SetName);
		}
		
		/// <summary>
		/// With an instance of any other type, as yields null and the property read throws
		/// NullReferenceException.
		/// </summary>
		private Object GetGeometry( Object instance ) {
			return (instance as ResourceMeshImage).Geometry;
		}
		/// <summary>
		/// A null value passes the ResourceMeshGeometry cast and is assigned as it is.
		/// </summary>
		private void SetGeometry( Object instance, Object value ) {
			(instance as ResourceMeshImage).Geometry = ((ResourceMeshGeometry)value);
		}
		private Object GetContours( Object instance ) {
			return (instance as ResourceMeshImage).Contours;
		}
		/// <summary>
		/// Contours is a jagged array, an array of Vector arrays, so its inner arrays may differ in
		/// length. A rectangular Vector[,] value is a different type and throws
		/// InvalidCastException.
		/// </summary>
		private void SetContours( Object instance, Object value ) {
			(instance as ResourceMeshImage).Contours = (Vector[][])value;
		}
		private Object GetMeshContours( Object instance ) {
			return (instance as ResourceMeshImage).MeshContours;
		}
		/// <summary>
		/// Each element is a ResourceMeshContour, whose own Contours array is reached through the
		/// separate ResourceMeshContour accessors rather than through this key.
		/// </summary>
		private void SetMeshContours( Object instance, Object value ) {
			(instance as ResourceMeshImage).MeshContours = ((ResourceMeshContour[])value);
		}
		private Object GetApplyedCompression( Object instance ) {
			return (instance as ResourceMeshImage).ApplyedCompression;
		}
		/// <summary>
		/// ApplyedCompression and Compression are separate float keys. This setter writes only
		/// ApplyedCompression and leaves Compression unchanged.
		/// </summary>
		private void SetApplyedCompression( Object instance, Object value ) {
			(instance as ResourceMeshImage).ApplyedCompression = (float)value;
		}
		private Object GetWidth( Object instance ) {
			return (instance as ResourceMeshImage).Width;
		}
		/// <summary>
		/// The value must be a boxed float. A boxed double 64.0 throws InvalidCastException, and a
		/// null value throws NullReferenceException.
		/// </summary>
		private void SetWidth( Object instance, Object value ) {
			(instance as ResourceMeshImage).Width = (float)value;
		}
		private Object GetHeight( Object instance ) {
			return (instance as ResourceMeshImage).Height;
		}
		private void SetHeight( Object instance, Object value ) {
			(instance as ResourceMeshImage).Height = (float)value;
		}
		private Object GetPivotX( Object instance ) {
			return (instance as ResourceMeshImage).PivotX;
		}
		/// <summary>
		/// PivotX and PivotY are separate floats, so setting a pivot takes two calls, one per axis.
		/// </summary>
		private void SetPivotX( Object instance, Object value ) {
			(instance as ResourceMeshImage).PivotX = (float)value;
		}
		private Object GetPivotY( Object instance ) {
			return (instance as ResourceMeshImage).PivotY;
		}
		private void SetPivotY( Object instance, Object value ) {
			(instance as ResourceMeshImage).PivotY = (float)value;
		}
		private Object GetTraceAlphaRef( Object instance ) {
			return (instance as ResourceMeshImage).TraceAlphaRef;
		}
		/// <summary>
		/// Unboxing needs a boxed int: a boxed long or byte 128 throws InvalidCastException even
		/// though 128 fits in an int.
		/// </summary>
		private void SetTraceAlphaRef( Object instance, Object value ) {
			(instance as ResourceMeshImage).TraceAlphaRef = (int)value;
		}
		private Object GetTraceBlur( Object instance ) {
			return (instance as ResourceMeshImage).TraceBlur;
		}
		private void SetTraceBlur( Object instance, Object value ) {
			(instance as ResourceMeshImage).TraceBlur = (int)value;
		}
		private Object GetTraceDownSample( Object instance ) {
			return (instance as ResourceMeshImage).TraceDownSample;
		}
		/// <summary>
		/// This setter applies no range check of its own, so any int, including 0 or a negative
		/// number, is handed to the property as given.
		/// </summary>
		private void SetTraceDownSample( Object instance, Object value ) {
			(instance as ResourceMeshImage).TraceDownSample = (int)value;
		}
		private Object GetTraceTolerance( Object instance ) {
			return (instance as ResourceMeshImage).TraceTolerance;
		}
		private void SetTraceTolerance( Object instance, Object value ) {
			(instance as ResourceMeshImage).TraceTolerance = (int)value;
		}
		private Object GetUseGrid( Object instance ) {
			return (instance as ResourceMeshImage).UseGrid;
		}
		/// <summary>
		/// Only a boxed bool unboxes here; a boxed int 1 or the string "true" throws
		/// InvalidCastException.
		/// </summary>
		private void SetUseGrid( Object instance, Object value ) {
			(instance as ResourceMeshImage).UseGrid = (bool)value;
		}
		private Object GetGridSizeX( Object instance ) {
			return (instance as ResourceMeshImage).GridSizeX;
		}
		/// <summary>
		/// GridSizeX and GridSizeY are separate int keys, alongside the UseGrid flag.
		/// </summary>
		private void SetGridSizeX( Object instance, Object value ) {
			(instance as ResourceMeshImage).GridSizeX = (int)value;
		}
		private Object GetGridSizeY( Object instance ) {
			return (instance as ResourceMeshImage).GridSizeY;
		}
		private void SetGridSizeY( Object instance, Object value ) {
			(instance as ResourceMeshImage).GridSizeY = (int)value;
		}
		private Object GetCompression( Object instance ) {
			return (instance as ResourceMeshImage).Compression;
		}
		private void SetCompression( Object instance, Object value ) {
			(instance as ResourceMeshImage).Compression = (float)value;
		}
		private Object GetRenderType( Object instance ) {
			return (instance as ResourceMeshImage).RenderType;
		}
		/// <summary>
		/// A cast from Object only unboxes or checks the reference and never runs a conversion, so
		/// the value must already be a MeshRenderType. A name string such as "Solid" throws
		/// InvalidCastException.
		/// </summary>
		private void SetRenderType( Object instance, Object value ) {
			(instance as ResourceMeshImage).RenderType = (MeshRenderType)value;
		}
		private Object GetTextureFormat( Object instance ) {
			return (instance as ResourceMeshImage).TextureFormat;
		}
		private void SetTextureFormat( Object instance, Object value ) {
			(instance as ResourceMeshImage).TextureFormat = (TextureFormat)value;
		}
		private Object GetTextureCmpressionQuality( Object instance ) {
			return (instance as ResourceMeshImage).TextureCmpressionQuality;
		}
		/// <summary>
		/// As with RenderType, the value must already be a TextureCmpressionQuality; the cast does
		/// not convert a string or a number stored as another type.
		/// </summary>
		private void SetTextureCmpressionQuality( Object instance, Object value ) {
			(instance as ResourceMeshImage).TextureCmpressionQuality = (TextureCmpressionQuality)value;
		}
		private Object GetParent( Object instance ) {
			return (instance as ResourceMeshImage).Parent;
		}
		/// <summary>
		/// A null value passes the ResourceContainer cast and is assigned as it is.
		/// </summary>
		private void SetParent( Object instance, Object value ) {
			(instance as ResourceMeshImage).Parent = (ResourceContainer)value;
		}
		private Object GetResourceFile( Object instance ) {
			return (instance as ResourceMeshImage).ResourceFile;
		}
		/// <summary>
		/// A cast to string from Object never converts: a boxed int 5 throws InvalidCastException,
		/// while null passes through.
		/// </summary>
		private void SetResourceFile( Object instance, Object value ) {
			(instance as ResourceMeshImage).ResourceFile = (string)value;
		}
		private Object GetMetaData( Object instance ) {
			return (instance as ResourceMeshImage).MetaData;
		}
		/// <summary>
		/// A null value passes the ObjectsMetaData cast; a value of any other type throws before
		/// anything is assigned.
		/// </summary>
		private void SetMetaData( Object instance, Object value ) {
			(instance as ResourceMeshImage).MetaData = (ObjectsMetaData)value;
		}
		private Object GetId( Object instance ) {
			return (instance as ResourceMeshImage).Id;
		}
		/// <summary>
		/// Id, like Name and ResourceFile, takes a string or null; this setter does no check on
		/// emptiness or duplicates.
		/// </summary>
		private void SetId( Object instance, Object value ) {
			(instance as ResourceMeshImage).Id = (string)value;
		}
		private Object GetName( Object instance ) {
			return (instance as ResourceMeshImage).Name;
		}
		private void SetName( Object instance, Object value ) {
			(instance as ResourceMeshImage).Name = (string)value;
		}

    }
}
