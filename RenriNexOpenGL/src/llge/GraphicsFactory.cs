/*
 * Produces graphics objects from a native factory handle and applies a graphics configuration to
 * it. Each Create method allocates a new managed wrapper around whatever pointer the native call
 * returns. Two calls therefore yield two distinct wrappers even if the pointer is the same, and no
 * result is checked for zero.
 */
using System;
using System.Runtime.InteropServices;



namespace llge {
	
	public class GraphicsFactory {
		public IntPtr ClassInstance;

		[DllImport("llge", EntryPoint = "llge_GraphicsFactory_createGraphicsFacade")]
		static extern IntPtr llge_GraphicsFactory_createGraphicsFacade(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_GraphicsFactory_createTextureImage2d")]
		static extern IntPtr llge_GraphicsFactory_createTextureImage2d(IntPtr classInstance, bool generateMipmaps, bool useFilter);

		[DllImport("llge", EntryPoint = "llge_GraphicsFactory_createRenderTarget2d")]
		static extern IntPtr llge_GraphicsFactory_createRenderTarget2d(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_GraphicsFactory_setupGraphics")]
		static extern void llge_GraphicsFactory_setupGraphics(IntPtr classInstance, IntPtr graphicsConfig);

		public GraphicsFacade CreateGraphicsFacade() {
			return new GraphicsFacade () { ClassInstance = llge_GraphicsFactory_createGraphicsFacade(ClassInstance) };
		}

		/// <summary>
		/// Both flags are passed through unchanged, and the wrapper does not check how they
		/// combine.
		/// </summary>
		public TextureImage2d CreateTextureImage2d(bool generateMipmaps, bool useFilter) {
			return new TextureImage2d () { ClassInstance = llge_GraphicsFactory_createTextureImage2d(ClassInstance, generateMipmaps, useFilter) };
		}

		public RenderTarget2d CreateRenderTarget2d() {
			return new RenderTarget2d () { ClassInstance = llge_GraphicsFactory_createRenderTarget2d(ClassInstance) };
		}

		/// <summary>
		/// The configuration is a raw pointer whose structure is defined only by the native side.
		/// </summary>
		public void SetupGraphics(IntPtr graphicsConfig) {
			llge_GraphicsFactory_setupGraphics(ClassInstance, graphicsConfig);
		}
	}
}
