/*
 * Registers accessor pairs for the three ResourceMesh members of a ResourceMeshGeometry, Mesh,
 * BlendMesh and SolidMesh. Each is read and written through an untyped instance and value.
 */
using System;
using RenriNex.Objects.Models.Resources.Mesh;

namespace RenriNex.SerializerBooster {
    public class AccessorsRenriNexObjectsModelsResourcesMeshResourceMeshGeometry : Engine.StaticReflection.ReflectionAccessors {
		
		public AccessorsRenriNexObjectsModelsResourcesMeshResourceMeshGeometry() {
			this.AddAccessor("Mesh", this.GetMesh, this.SetMesh);
			this.AddAccessor("BlendMesh", this.GetBlendMesh, this.SetBlendMesh);
			this.AddAccessor("SolidMesh", this.GetSolidMesh, this.SetSolidMesh);
		}
		
		private Object GetMesh( Object instance ) {
			return (instance as ResourceMeshGeometry).Mesh;
		}
		/// <summary>
		/// A null value passes the ResourceMesh cast and is assigned as it is, while a value of
		/// another type throws InvalidCastException. An instance of another type makes as return
		/// null, and the assignment then throws NullReferenceException.
		/// </summary>
		private void SetMesh( Object instance, Object value ) {
			(instance as ResourceMeshGeometry).Mesh = ((ResourceMesh)value);
		}
		private Object GetBlendMesh( Object instance ) {
			return (instance as ResourceMeshGeometry).BlendMesh;
		}
		private void SetBlendMesh( Object instance, Object value ) {
			(instance as ResourceMeshGeometry).BlendMesh = ((ResourceMesh)value);
		}
		private Object GetSolidMesh( Object instance ) {
			return (instance as ResourceMeshGeometry).SolidMesh;
		}
		private void SetSolidMesh( Object instance, Object value ) {
			(instance as ResourceMeshGeometry).SolidMesh = ((ResourceMesh)value);
		}

    }
}
