/*
 * Declares exported functions of the native llge library and static methods that wrap them for
 * managed code. Each Create method builds an empty managed wrapper, calls the matching native
 * create function and stores the returned pointer in the wrapper's ClassInstance. UseCompression
 * only forwards its argument and returns nothing.
 */
using System;
using System.Runtime.InteropServices;
using llge;

namespace llge
{ 
	/// <summary>
	/// Static entry points into the native library; each wraps a fresh native handle in its managed
	/// type.
	/// </summary>
	public partial class llge
    {
        /// <summary>
        /// EntryPoint names the exported native symbol; the runtime resolves the library name llge
        /// to the platform's file name, such as llge.dll or libllge.so.
        /// </summary>
        [DllImport("llge", EntryPoint="createBatch2d")]
        static extern IntPtr createBatch2d();

        [DllImport("llge", EntryPoint="createContentManager")]
        static extern IntPtr createContentManager();

        /// <summary>
        /// The enum crosses to native code as its underlying integer value.
        /// </summary>
        [DllImport("llge", EntryPoint="useCompression")]
        static extern void useCompression(TextureImage2dFormat format);

        [DllImport("llge", EntryPoint="createTexturesManager")]
        static extern IntPtr createTexturesManager();

        [DllImport("llge", EntryPoint="createContentProvider")]
        static extern IntPtr createContentProvider();

        [DllImport("llge", EntryPoint="createGraphicsFactory")]
        static extern IntPtr createGraphicsFactory();

        [DllImport("llge", EntryPoint="createGeometryFactory")]
        static extern IntPtr createGeometryFactory();

        [DllImport("llge", EntryPoint="createSpineResource")]
        static extern IntPtr createSpineResource();

        /// <summary>
        /// Both scales are passed straight to the native physics factory, which uses them to
        /// convert dimensions and velocities.
        /// </summary>
        [DllImport("llge", EntryPoint="createPhysicalFactory")]
        static extern IntPtr createPhysicalFactory(float scaleDimensions, float scaleVelocity);

        [DllImport("llge", EntryPoint="createTerrainFactory")]
        static extern IntPtr createTerrainFactory();
        
		/// <summary>
		/// Every Create method below follows this same pattern: construct the wrapper, then assign
		/// the native pointer to it.
		/// </summary>
		public static Batch2d CreateBatch2d()
		{
			Batch2d __result;
			// The wrapper is created before the native call, so if that call throws, the new
			// wrapper is dropped without ever getting a handle.
			__result = new Batch2d ();
			__result.ClassInstance = createBatch2d();
			return __result;
		}

		public static ContentManager CreateContentManager()
		{
			ContentManager __result;
			__result = new ContentManager ();
			__result.ClassInstance = createContentManager();
			return __result;
		}

		/// <summary>
		/// Sets the compressed format globally in the native library, not per texture.
		/// </summary>
		public static void UseCompression(TextureImage2dFormat format)
		{
			useCompression(format);
		}

		public static TexturesManager CreateTexturesManager()
		{
			TexturesManager __result;
			__result = new TexturesManager ();
			__result.ClassInstance = createTexturesManager();
			return __result;
		}

		/// <summary>
		/// The native provider is wrapped as an ObbContentProvider.
		/// </summary>
		public static ObbContentProvider CreateContentProvider()
		{
			ObbContentProvider __result;
			__result = new ObbContentProvider ();
			__result.ClassInstance = createContentProvider();
			return __result;
		}

		public static GraphicsFactory CreateGraphicsFactory()
		{
			GraphicsFactory __result;
			__result = new GraphicsFactory ();
			__result.ClassInstance = createGraphicsFactory();
			return __result;
		}

		public static GeometryFactory CreateGeometryFactory()
		{
			GeometryFactory __result;
			__result = new GeometryFactory ();
			__result.ClassInstance = createGeometryFactory();
			return __result;
		}

		public static SpineResource CreateSpineResource()
		{
			SpineResource __result;
			__result = new SpineResource ();
			__result.ClassInstance = createSpineResource();
			return __result;
		}

		/// <summary>
		/// Both scales pass through unchanged; for example, arguments 2 and 0.5 reach the native
		/// function as exactly 2 and 0.5, with no conversion on the managed side.
		/// </summary>
		public static PhysicalFactory CreatePhysicalFactory(float scaleDimensions, float scaleVelocity)
		{
			PhysicalFactory __result;
			__result = new PhysicalFactory ();
			__result.ClassInstance = createPhysicalFactory(scaleDimensions, scaleVelocity);
			return __result;
		}

		public static TerrainFactory CreateTerrainFactory()
		{
			TerrainFactory __result;
			__result = new TerrainFactory ();
			__result.ClassInstance = createTerrainFactory();
			return __result;
		}
	}
}
