/*
 * Drives a native triangulation object. A contour and any holes are handed over as vertex buffers
 * with explicit uint point counts. A build call is issued, and then the triangle count and
 * triangle data are read back, the data into a caller buffer. Each method passes the handle and
 * its arguments straight through and keeps no state of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace llge {

	public class P2t {
		public IntPtr ClassInstance;

		[DllImport("llge", EntryPoint = "llge_P2t_setContour")]
		static extern void llge_P2t_setContour(IntPtr classInstance, IntPtr vertices2f, uint count);

		[DllImport("llge", EntryPoint = "llge_P2t_addHole")]
		static extern void llge_P2t_addHole(IntPtr classInstance, IntPtr vertices2f, uint count);

		[DllImport("llge", EntryPoint = "llge_P2t_build")]
		static extern void llge_P2t_build(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_P2t_buildContour")]
		static extern void llge_P2t_buildContour(IntPtr classInstance, IntPtr vertices2f, uint count);

		[DllImport("llge", EntryPoint = "llge_P2t_getTrianglesCount")]
		static extern int llge_P2t_getTrianglesCount(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_P2t_getTriangles")]
		static extern void llge_P2t_getTriangles(IntPtr classInstance, IntPtr triangles);

		public void SetContour(IntPtr vertices2f, uint count) {
			llge_P2t_setContour (ClassInstance, vertices2f, count);
		}

		public void AddHole(IntPtr vertices2f, uint count) {
			llge_P2t_addHole (ClassInstance, vertices2f, count);
		}

		public void Build() {
			llge_P2t_build (ClassInstance);
		}

		public void BuildContour(IntPtr vertices2f, uint count) {
			llge_P2t_buildContour (ClassInstance, vertices2f, count);
		}

		public int GetTrianglesCount() {
			return llge_P2t_getTrianglesCount (ClassInstance);
		}

		/// <summary>
		/// No buffer size is passed, so the buffer must be sized from what GetTrianglesCount
		/// reports.
		/// </summary>
		public void GetTriangles(IntPtr triangles) {
			llge_P2t_getTriangles (ClassInstance, triangles);
		}
	}

}
