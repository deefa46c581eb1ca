using System;
using System.Runtime.InteropServices;



namespace llge {
	
	/// <summary>
	/// Handle over the native triangles between two points that NavMesh.FillPathMesh fills.
	/// </summary>
	public class PathMesh {
		public IntPtr ClassInstance;

		[DllImport("llge", EntryPoint = "llge_PathMesh_getTriagnlesCount")]
		static extern int llge_PathMesh_getTriagnlesCount(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_PathMesh_getTriagnles")]
		static extern void llge_PathMesh_getTriagnles(IntPtr classInstance, IntPtr vertices2f);

		[DllImport("llge", EntryPoint = "llge_PathMesh_fillNavPath")]
		static extern void llge_PathMesh_fillNavPath(IntPtr classInstance, IntPtr navPath);

		public int GetTriagnlesCount() {
			return llge_PathMesh_getTriagnlesCount(ClassInstance);
		}

		/// <summary>
		/// vertices2f receives three pairs of floats per triangle, GetTriagnlesCount() triangles.
		/// </summary>
		public void GetTriagnles(IntPtr vertices2f) {
			llge_PathMesh_getTriagnles(ClassInstance, vertices2f);
		}

		/// <summary>
		/// Refills navPath with the path points through these triangles.
		/// </summary>
		public void FillNavPath(NavPath navPath) {
			llge_PathMesh_fillNavPath(ClassInstance, navPath.ClassInstance);
		}
	}
}
