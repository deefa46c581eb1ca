using System;
using System.Runtime.InteropServices;



namespace llge {
	
	/// <summary>
	/// Handle over a native navigation mesh built from the walkable polygons of a NavMeshConfig;
	/// made by llge.CreateNavMesh and released by Dispose.
	/// </summary>
	public class NavMesh {
		public IntPtr ClassInstance;

		[DllImport("llge", EntryPoint = "llge_NavMesh_buildNavMesh")]
		static extern void llge_NavMesh_buildNavMesh(IntPtr classInstance, IntPtr config);

		[DllImport("llge", EntryPoint = "llge_NavMesh_getTriagnlesCount")]
		static extern int llge_NavMesh_getTriagnlesCount(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_NavMesh_getTriagnles")]
		static extern void llge_NavMesh_getTriagnles(IntPtr classInstance, IntPtr vertices2f);

		[DllImport("llge", EntryPoint = "llge_NavMesh_fillPathMesh")]
		static extern void llge_NavMesh_fillPathMesh(IntPtr classInstance, float startX, float startY, float targetX, float targetY, IntPtr pathMesh);

		[DllImport("llge", EntryPoint = "llge_NavMesh_dispose")]
		static extern void llge_NavMesh_dispose(IntPtr classInstance);

		public void BuildNavMesh(NavMeshConfig config) {
			llge_NavMesh_buildNavMesh(ClassInstance, config.ClassInstance);
		}

		public int GetTriagnlesCount() {
			return llge_NavMesh_getTriagnlesCount(ClassInstance);
		}

		/// <summary>
		/// vertices2f receives three pairs of floats per triangle, GetTriagnlesCount() triangles.
		/// </summary>
		public void GetTriagnles(IntPtr vertices2f) {
			llge_NavMesh_getTriagnles(ClassInstance, vertices2f);
		}

		/// <summary>
		/// Refills pathMesh with the triangles crossed between start and target.
		/// </summary>
		public void FillPathMesh(float startX, float startY, float targetX, float targetY, PathMesh pathMesh) {
			llge_NavMesh_fillPathMesh(ClassInstance, startX, startY, targetX, targetY, pathMesh.ClassInstance);
		}

		public void Dispose() {
			llge_NavMesh_dispose(ClassInstance);
		}
	}
}
