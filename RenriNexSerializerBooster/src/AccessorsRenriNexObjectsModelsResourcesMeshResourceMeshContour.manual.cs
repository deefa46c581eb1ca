/*
 * Registers one accessor pair that reads and writes the Contours array of a ResourceMeshContour on
 * an untyped instance, casting the value to Vector[] on write; a null value passes that cast.
 */
using System;
using RenriNex.Objects.Models.Resources.Mesh;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster {
    public class AccessorsRenriNexObjectsModelsResourcesMeshResourceMeshContour : Engine.StaticReflection.ReflectionAccessors {
		
		public AccessorsRenriNexObjectsModelsResourcesMeshResourceMeshContour() {
			this.AddAccessor("Contours", this.GetContours, this.SetContours);
		}
		
		private Object GetContours( Object instance ) {
			return (instance as ResourceMeshContour).Contours;
		}
		private void SetContours( Object instance, Object value ) {
			(instance as ResourceMeshContour).Contours = (Vector[])value;
		}

    }
}
