/*
 * Wraps a native 2D batcher object from the llge library. Every public method passes the handle in
 * ClassInstance, along with its own arguments unchanged, to one exported function, and returns
 * that function's result if there is one. The managed side keeps no other state and checks
 * nothing. The handle must therefore already be set and still alive, and any call order the
 * batcher needs is left to the native code. Pointer arguments are raw addresses whose memory must
 * stay valid at least for the length of each call.
 */
using System;
using System.Runtime.InteropServices;



namespace llge {
	
	public class Batch2d {
		/// <summary>
		/// Native object address passed first on every call; it is assigned from outside this class
		/// and never reset here.
		/// </summary>
		public IntPtr ClassInstance;

		[DllImport("llge", EntryPoint = "llge_Batch2d_setLightingMode")]
		static extern void llge_Batch2d_setLightingMode(IntPtr classInstance, BatcherLightingMode mode);

		[DllImport("llge", EntryPoint = "llge_Batch2d_addProjection")]
		static extern void llge_Batch2d_addProjection(IntPtr classInstance, IntPtr floatMatrix);

		[DllImport("llge", EntryPoint = "llge_Batch2d_setupLighting")]
		static extern void llge_Batch2d_setupLighting(IntPtr classInstance, IntPtr lightingConfig);

		[DllImport("llge", EntryPoint = "llge_Batch2d_startBatch")]
		static extern void llge_Batch2d_startBatch(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_Batch2d_finishBatch")]
		static extern void llge_Batch2d_finishBatch(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_Batch2d_setToneMap")]
		static extern void llge_Batch2d_setToneMap(IntPtr classInstance, uint tonemapId);

		[DllImport("llge", EntryPoint = "llge_Batch2d_draw")]
		static extern void llge_Batch2d_draw(IntPtr classInstance, IntPtr batcherConfig, IntPtr texturesConfig);

		[DllImport("llge", EntryPoint = "llge_Batch2d_drawSolid")]
		static extern void llge_Batch2d_drawSolid(IntPtr classInstance, int z, IntPtr textureId, uint lightmapId, IntPtr vertices, int verticesCount, IntPtr indices, int indicesCount, byte colorScale);

		[DllImport("llge", EntryPoint = "llge_Batch2d_drawMask")]
		static extern void llge_Batch2d_drawMask(IntPtr classInstance, byte mask, IntPtr vertices, int verticesCount, IntPtr indices, int indicesCount);

		[DllImport("llge", EntryPoint = "llge_Batch2d_setMask")]
		static extern void llge_Batch2d_setMask(IntPtr classInstance, byte mask);

		[DllImport("llge", EntryPoint = "llge_Batch2d_execute")]
		static extern void llge_Batch2d_execute(IntPtr classInstance, bool usePostProcess);

		[DllImport("llge", EntryPoint = "llge_Batch2d_setBatcherMode")]
		static extern void llge_Batch2d_setBatcherMode(IntPtr classInstance, BatcherMode mode);

		[DllImport("llge", EntryPoint = "llge_Batch2d_getRenderedVerticesCount")]
		static extern int llge_Batch2d_getRenderedVerticesCount(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_Batch2d_getRenderedPrimitivesCount")]
		static extern int llge_Batch2d_getRenderedPrimitivesCount(IntPtr classInstance);

		public void SetLightingMode(BatcherLightingMode mode) {
			llge_Batch2d_setLightingMode(ClassInstance, mode);
		}

		/// <summary>
		/// The matrix is passed as a bare address, so its layout and element count are fixed only
		/// by the native side.
		/// </summary>
		public void AddProjection(IntPtr floatMatrix) {
			llge_Batch2d_addProjection(ClassInstance, floatMatrix);
		}

		public void SetupLighting(IntPtr lightingConfig) {
			llge_Batch2d_setupLighting(ClassInstance, lightingConfig);
		}

		public void StartBatch() {
			llge_Batch2d_startBatch(ClassInstance);
		}

		public void FinishBatch() {
			llge_Batch2d_finishBatch(ClassInstance);
		}

		public void SetToneMap(uint tonemapId) {
			llge_Batch2d_setToneMap(ClassInstance, tonemapId);
		}

		public void Draw(IntPtr batcherConfig, IntPtr texturesConfig) {
			llge_Batch2d_draw(ClassInstance, batcherConfig, texturesConfig);
		}

		/// <summary>
		/// The Texture is unwrapped to its own native handle before the call, so a null texture
		/// throws NullReferenceException on the managed side. Vertex and index counts travel apart
		/// from the buffers, and nothing here compares them with the buffers' real sizes.
		/// </summary>
		public void DrawSolid(int z, Texture textureId, uint lightmapId, IntPtr vertices, int verticesCount, IntPtr indices, int indicesCount, byte colorScale) {
			llge_Batch2d_drawSolid(ClassInstance, z, textureId.ClassInstance, lightmapId, vertices, verticesCount, indices, indicesCount, colorScale);
		}

		/// <summary>
		/// Uses the same buffer-plus-count convention as DrawSolid, and passes the mask byte
		/// through as is.
		/// </summary>
		public void DrawMask(byte mask, IntPtr vertices, int verticesCount, IntPtr indices, int indicesCount) {
			llge_Batch2d_drawMask(ClassInstance, mask, vertices, verticesCount, indices, indicesCount);
		}

		public void SetMask(byte mask) {
			llge_Batch2d_setMask(ClassInstance, mask);
		}

		public void Execute(bool usePostProcess) {
			llge_Batch2d_execute(ClassInstance, usePostProcess);
		}

		public void SetBatcherMode(BatcherMode mode) {
			llge_Batch2d_setBatcherMode(ClassInstance, mode);
		}

		/// <summary>
		/// Both counters are read straight from the native object on each call, and nothing is
		/// cached.
		/// </summary>
		public int GetRenderedVerticesCount() {
			return llge_Batch2d_getRenderedVerticesCount(ClassInstance);
		}

		public int GetRenderedPrimitivesCount() {
			return llge_Batch2d_getRenderedPrimitivesCount(ClassInstance);
		}

	}
}
