/*
 * Wraps a native render target. Create passes a width and height, while Cleanup and Dispose are
 * separate native calls. The target's texture can be fetched as a Texture wrapper for use where a
 * Texture is taken, such as Batch2d.DrawSolid or UniformsFacade.SetTexture.
 */
using System;
using System.Runtime.InteropServices;



namespace llge {
	
	public class RenderTarget2d {
		public IntPtr ClassInstance;

		[DllImport("llge", EntryPoint = "llge_RenderTarget2d_getRenderTargetInstance")]
		static extern IntPtr llge_RenderTarget2d_getRenderTargetInstance(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_RenderTarget2d_getTexture")]
		static extern IntPtr llge_RenderTarget2d_getTexture(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_RenderTarget2d_create")]
		static extern void llge_RenderTarget2d_create(IntPtr classInstance, int width, int height);

		[DllImport("llge", EntryPoint = "llge_RenderTarget2d_cleanup")]
		static extern void llge_RenderTarget2d_cleanup(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_RenderTarget2d_dispose")]
		static extern void llge_RenderTarget2d_dispose(IntPtr classInstance);

		/// <summary>
		/// Returns the raw pointer without wrapping it. GetTexture, by contrast, builds a new
		/// Texture around its result on every call.
		/// </summary>
		public IntPtr GetRenderTargetInstance() {
			return llge_RenderTarget2d_getRenderTargetInstance(ClassInstance);
		}

		public Texture GetTexture() {
			return new Texture () { ClassInstance = llge_RenderTarget2d_getTexture (ClassInstance) };
		}

		public void Create(int width, int height) {
			llge_RenderTarget2d_create(ClassInstance, width, height);
		}

		public void Cleanup() {
			llge_RenderTarget2d_cleanup(ClassInstance);
		}

		public void Dispose() {
			llge_RenderTarget2d_dispose(ClassInstance);
		}
	}
}
