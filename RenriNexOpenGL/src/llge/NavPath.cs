using System;
using System.Runtime.InteropServices;



namespace llge {
	
	/// <summary>
	/// Handle over the native path points that PathMesh.FillNavPath fills.
	/// </summary>
	public class NavPath {
		public IntPtr ClassInstance;

		[DllImport("llge", EntryPoint = "llge_NavPath_getVerticesCount")]
		static extern int llge_NavPath_getVerticesCount(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_NavPath_getVertices")]
		static extern void llge_NavPath_getVertices(IntPtr classInstance, IntPtr vertices2f);

		public int GetVerticesCount() {
			return llge_NavPath_getVerticesCount(ClassInstance);
		}

		/// <summary>
		/// vertices2f receives GetVerticesCount() pairs of floats.
		/// </summary>
		public void GetVertices(IntPtr vertices2f) {
			llge_NavPath_getVertices(ClassInstance, vertices2f);
		}
	}
}
