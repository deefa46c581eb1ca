/*
 * Controls a native terrain clipper. Clear, add-contour and build calls are forwarded unchanged;
 * contours go as vertex buffers with point counts, and the build call takes grid size, detail and
 * a difference flag. The two getters wrap the native result pointers as MeshesResult objects,
 * whose meshes can then be read by index. The managed class holds only the handle.
 */
using System;
using System.Runtime.InteropServices;



namespace llge {
	
	public class TerrainClipper {
		public IntPtr ClassInstance;

		[DllImport("llge", EntryPoint = "llge_TerrainClipper_clearClipper")]
		static extern void llge_TerrainClipper_clearClipper(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_TerrainClipper_addClipperContour")]
		static extern void llge_TerrainClipper_addClipperContour(IntPtr classInstance, IntPtr vertices2f, uint count);

		[DllImport("llge", EntryPoint = "llge_TerrainClipper_buildClipper")]
		static extern void llge_TerrainClipper_buildClipper(IntPtr classInstance, int sizeX, int sizeY, int detailX, int detailY, bool createDifference);

		[DllImport("llge", EntryPoint = "llge_TerrainClipper_getIntersectionResult")]
		static extern IntPtr llge_TerrainClipper_getIntersectionResult(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_TerrainClipper_getDifferenceResult")]
		static extern IntPtr llge_TerrainClipper_getDifferenceResult(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_TerrainClipper_dispose")]
		static extern void llge_TerrainClipper_dispose(IntPtr classInstance);

		public void ClearClipper() {
			llge_TerrainClipper_clearClipper(ClassInstance);
		}

		public void AddClipperContour(IntPtr vertices2f, uint count) {
			llge_TerrainClipper_addClipperContour(ClassInstance, vertices2f, count);
		}

		/// <summary>
		/// createDifference is passed through as a bool; whether GetDifferenceResult has data when
		/// it is false is decided natively.
		/// </summary>
		public void BuildClipper(int sizeX, int sizeY, int detailX, int detailY, bool createDifference) {
			llge_TerrainClipper_buildClipper(ClassInstance, sizeX, sizeY, detailX, detailY, createDifference);
		}

		public MeshesResult GetIntersectionResult() {
			return new MeshesResult () { ClassInstance = llge_TerrainClipper_getIntersectionResult (ClassInstance) };
		}

		/// <summary>
		/// Each call wraps the returned pointer in a new MeshesResult, with no check for a zero
		/// pointer.
		/// </summary>
		public MeshesResult GetDifferenceResult() {
			return new MeshesResult () { ClassInstance = llge_TerrainClipper_getDifferenceResult (ClassInstance) };
		}

		public void Dispose() {
			llge_TerrainClipper_dispose(ClassInstance);
		}
	}
}
