using System;
using System.Runtime.InteropServices;



namespace llge {
	
	/// <summary>
	/// Handle over the native list of walkable polygons a NavMesh is built from.
	/// </summary>
	public class NavMeshConfig {
		public IntPtr ClassInstance;

		[DllImport("llge", EntryPoint = "llge_NavMeshConfig_clear")]
		static extern void llge_NavMeshConfig_clear(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_NavMeshConfig_addPolygon")]
		static extern void llge_NavMeshConfig_addPolygon(IntPtr classInstance, IntPtr vertices2f, uint count);

		[DllImport("llge", EntryPoint = "llge_NavMeshConfig_dispose")]
		static extern void llge_NavMeshConfig_dispose(IntPtr classInstance);

		public void Clear() {
			llge_NavMeshConfig_clear(ClassInstance);
		}

		/// <summary>
		/// vertices2f points to count pairs of floats; they are copied during the call.
		/// </summary>
		public void AddPolygon(IntPtr vertices2f, uint count) {
			llge_NavMeshConfig_addPolygon(ClassInstance, vertices2f, count);
		}

		public void Dispose() {
			llge_NavMeshConfig_dispose(ClassInstance);
		}
	}
}
