/*
 * Reads mesh data out of a native result object by mesh index. The mesh count and, for each index,
 * the type and the vertex and index counts are the only size information exposed. GetVertices and
 * GetIndices copy data into buffers the caller supplies, and the native functions receive no
 * buffer length. The caller must therefore size those buffers from the counts before asking for
 * the data.
 */
using System;
using System.Runtime.InteropServices;

namespace llge {

	public class MeshesResult {
		public IntPtr ClassInstance;

		[DllImport ("llge", EntryPoint = "llge_MeshesResult_getMeshesCount")]
		static extern int llge_MeshesResult_getMeshesCount (IntPtr classInstance);

		[DllImport ("llge", EntryPoint = "llge_MeshesResult_getMeshType")]
		static extern int llge_MeshesResult_getMeshType (IntPtr classInstance, int meshIndex);

		[DllImport ("llge", EntryPoint = "llge_MeshesResult_getVerticesCount")]
		static extern int llge_MeshesResult_getVerticesCount (IntPtr classInstance, int meshIndex);

		[DllImport ("llge", EntryPoint = "llge_MeshesResult_getIndicesCount")]
		static extern int llge_MeshesResult_getIndicesCount (IntPtr classInstance, int meshIndex);

		[DllImport ("llge", EntryPoint = "llge_MeshesResult_getVertices")]
		static extern void llge_MeshesResult_getVertices (IntPtr classInstance, int meshIndex, IntPtr vertices);

		[DllImport ("llge", EntryPoint = "llge_MeshesResult_getIndices")]
		static extern void llge_MeshesResult_getIndices (IntPtr classInstance, int meshIndex, IntPtr indices);

		public int GetMeshesCount() {
			return llge_MeshesResult_getMeshesCount (ClassInstance);
		}

		/// <summary>
		/// The mesh type comes back as a plain int, with no enum mapping on this side.
		/// </summary>
		public int GetMeshType(int meshIndex) {
			return llge_MeshesResult_getMeshType (ClassInstance, meshIndex);
		}

		public int GetVerticesCount(int meshIndex) {
			return llge_MeshesResult_getVerticesCount (ClassInstance, meshIndex);
		}

		public int GetIndicesCount(int meshIndex) {
			return llge_MeshesResult_getIndicesCount (ClassInstance, meshIndex);
		}

		/// <summary>
		/// meshIndex is not range-checked here against GetMeshesCount, and the target buffer's size
		/// is never passed along.
		/// </summary>
		public void GetVertices(int meshIndex, IntPtr vertices) {
			llge_MeshesResult_getVertices (ClassInstance, meshIndex, vertices);
		}

		public void GetIndices(int meshIndex, IntPtr indices) {
			llge_MeshesResult_getIndices (ClassInstance, meshIndex, indices);
		}
	}

}
