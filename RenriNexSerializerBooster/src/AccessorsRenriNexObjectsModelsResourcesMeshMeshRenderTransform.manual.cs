/*
 * Exposes the eight MeshRenderTransform properties to callers that hold only an untyped object,
 * through get and set delegates keyed by name. The constructor registers each pair with the
 * inherited AddAccessor. Every getter casts the instance with as and returns the property as
 * Object, so number values come back boxed. Every setter casts the instance the same way, then
 * casts the value to the property's exact type before assigning it.
 */
using System;
using RenriNex.Objects.Models.Resources.Mesh;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster {
    public class AccessorsRenriNexObjectsModelsResourcesMeshMeshRenderTransform : Engine.StaticReflection.ReflectionAccessors {
		
		/// <summary>
		/// The keys are plain string literals, not tied to the properties, so renaming a property
		/// leaves its key as it was.
		/// </summary>
		public AccessorsRenriNexObjectsModelsResourcesMeshMeshRenderTransform() {
			this.AddAccessor("Transform", this.GetTransform, this.SetTransform);
			this.AddAccessor("Tint", this.GetTint, this.SetTint);
			this.AddAccessor("TilesCountX", this.GetTilesCountX, this.SetTilesCountX);
			this.AddAccessor("TilesCountY", this.GetTilesCountY, this.SetTilesCountY);
			this.AddAccessor("TilesOffsetX", this.GetTilesOffsetX, this.SetTilesOffsetX);
			this.AddAccessor("TilesOffsetY", this.GetTilesOffsetY, this.SetTilesOffsetY);
			this.AddAccessor("Width", this.GetWidth, this.SetWidth);
			this.AddAccessor("Height", this.GetHeight, this.SetHeight);
		}
		
		/// <summary>
		/// If instance is not a MeshRenderTransform, as yields null and the property read throws
		/// NullReferenceException rather than InvalidCastException.
		/// </summary>
		private Object GetTransform( Object instance ) {
			return (instance as MeshRenderTransform).Transform;
		}
		private void SetTransform( Object instance, Object value ) {
			(instance as MeshRenderTransform).Transform = (Matrix)value;
		}
		private Object GetTint( Object instance ) {
			return (instance as MeshRenderTransform).Tint;
		}
		private void SetTint( Object instance, Object value ) {
			(instance as MeshRenderTransform).Tint = (Color)value;
		}
		private Object GetTilesCountX( Object instance ) {
			return (instance as MeshRenderTransform).TilesCountX;
		}
		/// <summary>
		/// The value must be a boxed int. A boxed long 3 throws InvalidCastException even though 3
		/// fits in an int, and a null value throws NullReferenceException.
		/// </summary>
		private void SetTilesCountX( Object instance, Object value ) {
			(instance as MeshRenderTransform).TilesCountX = (int)value;
		}
		private Object GetTilesCountY( Object instance ) {
			return (instance as MeshRenderTransform).TilesCountY;
		}
		private void SetTilesCountY( Object instance, Object value ) {
			(instance as MeshRenderTransform).TilesCountY = (int)value;
		}
		private Object GetTilesOffsetX( Object instance ) {
			return (instance as MeshRenderTransform).TilesOffsetX;
		}
		/// <summary>
		/// Unboxing needs a boxed float exactly: a boxed double 1.5 or a boxed int 2 throws
		/// InvalidCastException here.
		/// </summary>
		private void SetTilesOffsetX( Object instance, Object value ) {
			(instance as MeshRenderTransform).TilesOffsetX = (float)value;
		}
		private Object GetTilesOffsetY( Object instance ) {
			return (instance as MeshRenderTransform).TilesOffsetY;
		}
		private void SetTilesOffsetY( Object instance, Object value ) {
			(instance as MeshRenderTransform).TilesOffsetY = (float)value;
		}
		private Object GetWidth( Object instance ) {
			return (instance as MeshRenderTransform).Width;
		}
		private void SetWidth( Object instance, Object value ) {
			(instance as MeshRenderTransform).Width = (float)value;
		}
		private Object GetHeight( Object instance ) {
			return (instance as MeshRenderTransform).Height;
		}
		private void SetHeight( Object instance, Object value ) {
			(instance as MeshRenderTransform).Height = (float)value;
		}

    }
}
