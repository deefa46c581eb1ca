/*
 * Registers get and set delegates for the vertex and index arrays of a ResourceMesh, under the
 * keys Vertices and Indices.
 */
using System;
using RenriNex.Objects.Models.Resources.Mesh;
using RenriNex.Platform.Rendering;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster {
    public class AccessorsRenriNexObjectsModelsResourcesMeshResourceMesh : Engine.StaticReflection.ReflectionAccessors {
		
		public AccessorsRenriNexObjectsModelsResourcesMeshResourceMesh() {
			this.AddAccessor("Vertices", this.GetVertices, this.SetVertices);
			this.AddAccessor("Indices", this.GetIndices, this.SetIndices);
		}
		
		private Object GetVertices( Object instance ) {
			return (instance as ResourceMesh).Vertices;
		}
		/// <summary>
		/// The cast hands over the same array reference without copying its elements. A null value
		/// passes the cast, and an array of any other element type throws InvalidCastException.
		/// </summary>
		private void SetVertices( Object instance, Object value ) {
			(instance as ResourceMesh).Vertices = (RenderVertex[])value;
		}
		private Object GetIndices( Object instance ) {
			return (instance as ResourceMesh).Indices;
		}
		private void SetIndices( Object instance, Object value ) {
			(instance as ResourceMesh).Indices = (ushort[])value;
		}

    }
}
