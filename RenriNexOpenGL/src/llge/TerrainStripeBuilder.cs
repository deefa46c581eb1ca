/*
 * P/Invoke wrapper over a native terrain stripe builder. BuildStripe takes a raw pointer to the
 * stripe points with a tension, a count and a closed flag. Its output is read afterwards as a
 * MeshesResult, as debug render vertices and as edges, the last two through a count call followed
 * by a copy into a caller-supplied buffer. GetConfig and GetResult return new wrappers around
 * handles the native builder hands out.
 */
using System;
using System.Runtime.InteropServices;
using llge;

namespace llge
{ 
    public class TerrainStripeBuilder
    {
        public IntPtr ClassInstance = IntPtr.Zero;

        [DllImport("llge", EntryPoint="llge_TerrainStripeBuilder_getConfig")]
        static extern IntPtr llge_TerrainStripeBuilder_getConfig(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_TerrainStripeBuilder_buildStripe")]
        static extern void llge_TerrainStripeBuilder_buildStripe(IntPtr classInstance, IntPtr terrainStripePoints, float tension, int count, bool closed);

        [DllImport("llge", EntryPoint="llge_TerrainStripeBuilder_getDebugRenderVerticesCount")]
        static extern int llge_TerrainStripeBuilder_getDebugRenderVerticesCount(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_TerrainStripeBuilder_getDebugRenderVertices")]
        static extern void llge_TerrainStripeBuilder_getDebugRenderVertices(IntPtr classInstance, IntPtr vertices2f);

        [DllImport("llge", EntryPoint="llge_TerrainStripeBuilder_getResult")]
        static extern IntPtr llge_TerrainStripeBuilder_getResult(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_TerrainStripeBuilder_getEdgesCount")]
        static extern int llge_TerrainStripeBuilder_getEdgesCount(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_TerrainStripeBuilder_getEdge")]
        static extern void llge_TerrainStripeBuilder_getEdge(IntPtr classInstance, int i, IntPtr vertices2f);

        [DllImport("llge", EntryPoint="llge_TerrainStripeBuilder_dispose")]
        static extern void llge_TerrainStripeBuilder_dispose(IntPtr classInstance);
        
		public TerrainConfig GetConfig()
		{
			TerrainConfig __result;
			__result = new TerrainConfig ();
			// Each call creates a new TerrainConfig around the handle returned.
			__result.ClassInstance = llge_TerrainStripeBuilder_getConfig(ClassInstance);
			return __result;
		}

		public void BuildStripe(IntPtr terrainStripePoints, float tension, int count, bool closed)
		{
			llge_TerrainStripeBuilder_buildStripe(ClassInstance, terrainStripePoints, tension, count, closed);
		}

		public int GetDebugRenderVerticesCount()
		{
			// Call before GetDebugRenderVertices to size the buffer it fills.
			return llge_TerrainStripeBuilder_getDebugRenderVerticesCount(ClassInstance);
		}

		public void GetDebugRenderVertices(IntPtr vertices2f)
		{
			llge_TerrainStripeBuilder_getDebugRenderVertices(ClassInstance, vertices2f);
		}

		public MeshesResult GetResult()
		{
			// MeshesResult is the same type TerrainClipperResult reads meshes from.
			MeshesResult __result;
			__result = new MeshesResult ();
			__result.ClassInstance = llge_TerrainStripeBuilder_getResult(ClassInstance);
			return __result;
		}

		public int GetEdgesCount()
		{
			return llge_TerrainStripeBuilder_getEdgesCount(ClassInstance);
		}

		public void GetEdge(int i, IntPtr vertices2f)
		{
			// i is expected in the range 0 to GetEdgesCount() - 1; the buffer is filled by the
			// native side.
			llge_TerrainStripeBuilder_getEdge(ClassInstance, i, vertices2f);
		}

		public void Dispose()
		{
			// Releases the native builder through its handle.
			llge_TerrainStripeBuilder_dispose(ClassInstance);
		}
	}
}
