using System;
using System.Runtime.InteropServices;



namespace llge {
	
	/// <summary>
	/// Handle over the native graphics device state: viewport, render target, clear state, blend
	/// mode and the immediate draws; the uniforms object belongs to the facade.
	/// </summary>
	public class GraphicsFacade {
		public IntPtr ClassInstance;

		[DllImport("llge", EntryPoint = "llge_GraphicsFacade_getUniforms")]
		static extern IntPtr llge_GraphicsFacade_getUniforms(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_GraphicsFacade_create")]
		static extern void llge_GraphicsFacade_create(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_GraphicsFacade_cleanup")]
		static extern void llge_GraphicsFacade_cleanup(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_GraphicsFacade_viewport")]
		static extern void llge_GraphicsFacade_viewport(IntPtr classInstance, int width, int height);

		[DllImport("llge", EntryPoint = "llge_GraphicsFacade_setRenderTarget")]
		static extern void llge_GraphicsFacade_setRenderTarget(IntPtr classInstance, IntPtr renderTarget);

		[DllImport("llge", EntryPoint = "llge_GraphicsFacade_setClearState")]
		static extern void llge_GraphicsFacade_setClearState(IntPtr classInstance, uint color, float depth);

		[DllImport("llge", EntryPoint = "llge_GraphicsFacade_clear")]
		static extern void llge_GraphicsFacade_clear(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_GraphicsFacade_clearDepth")]
		static extern void llge_GraphicsFacade_clearDepth(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_GraphicsFacade_setBlendMode")]
		static extern void llge_GraphicsFacade_setBlendMode(IntPtr classInstance, BlendMode blendMode);

		[DllImport("llge", EntryPoint = "llge_GraphicsFacade_draw")]
		static extern void llge_GraphicsFacade_draw(IntPtr classInstance, GraphicsEffects effect, GraphicsVertexFormats format, IntPtr vertices, int primitivesCount);

		[DllImport("llge", EntryPoint = "llge_GraphicsFacade_drawEdges")]
		static extern void llge_GraphicsFacade_drawEdges(IntPtr classInstance, GraphicsEffects effect, GraphicsVertexFormats format, IntPtr vertices, int primitivesCount);

		[DllImport("llge", EntryPoint = "llge_GraphicsFacade_drawElements")]
		static extern void llge_GraphicsFacade_drawElements(IntPtr classInstance, GraphicsEffects effect, GraphicsVertexFormats format, IntPtr vertices, IntPtr indices, int primitivesCount);

		[DllImport("llge", EntryPoint = "llge_GraphicsFacade_setEffectConstantFloat", CharSet = CharSet.Ansi)]
		static extern void llge_GraphicsFacade_setEffectConstantFloat(IntPtr classInstance, GraphicsEffects effect, string name, float value);

		[DllImport("llge", EntryPoint = "llge_GraphicsFacade_resetDrawCallsCounter")]
		static extern void llge_GraphicsFacade_resetDrawCallsCounter(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_GraphicsFacade_getDrawCallsCounterValue")]
		static extern int llge_GraphicsFacade_getDrawCallsCounterValue(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_GraphicsFacade_isTextureFormatSupported")]
		[return: MarshalAs(UnmanagedType.I1)]
		static extern bool llge_GraphicsFacade_isTextureFormatSupported(IntPtr classInstance, TextureImage2dFormat format);

		[DllImport("llge", EntryPoint = "llge_GraphicsFacade_getPixels")]
		static extern void llge_GraphicsFacade_getPixels(IntPtr classInstance, IntPtr pixels, bool inverse);

		/// <summary>
		/// Each call wraps the facade's one native uniforms object in a new UniformsFacade.
		/// </summary>
		public UniformsFacade GetUniforms() {
			return new UniformsFacade () { ClassInstance = llge_GraphicsFacade_getUniforms(ClassInstance) };
		}

		public void Create() {
			llge_GraphicsFacade_create(ClassInstance);
		}

		public void Cleanup() {
			llge_GraphicsFacade_cleanup(ClassInstance);
		}

		public void Viewport(int width, int height) {
			llge_GraphicsFacade_viewport(ClassInstance, width, height);
		}

		/// <summary>
		/// renderTarget is a RenderTarget2d.GetRenderTargetInstance() value; IntPtr.Zero binds the
		/// screen.
		/// </summary>
		public void SetRenderTarget(IntPtr renderTarget) {
			llge_GraphicsFacade_setRenderTarget(ClassInstance, renderTarget);
		}

		/// <summary>
		/// color is the packed colour value; Clear and ClearDepth use what was set here last.
		/// </summary>
		public void SetClearState(uint color, float depth) {
			llge_GraphicsFacade_setClearState(ClassInstance, color, depth);
		}

		public void Clear() {
			llge_GraphicsFacade_clear(ClassInstance);
		}

		public void ClearDepth() {
			llge_GraphicsFacade_clearDepth(ClassInstance);
		}

		public void SetBlendMode(BlendMode blendMode) {
			llge_GraphicsFacade_setBlendMode(ClassInstance, blendMode);
		}

		/// <summary>
		/// vertices is a pinned array in the given format; primitivesCount counts triangles for Draw
		/// and lines for DrawEdges.
		/// </summary>
		public void Draw(GraphicsEffects effect, GraphicsVertexFormats format, IntPtr vertices, int primitivesCount) {
			llge_GraphicsFacade_draw(ClassInstance, effect, format, vertices, primitivesCount);
		}

		public void DrawEdges(GraphicsEffects effect, GraphicsVertexFormats format, IntPtr vertices, int primitivesCount) {
			llge_GraphicsFacade_drawEdges(ClassInstance, effect, format, vertices, primitivesCount);
		}

		/// <summary>
		/// indices points to 16-bit indices, three per triangle; primitivesCount counts triangles.
		/// </summary>
		public void DrawElements(GraphicsEffects effect, GraphicsVertexFormats format, IntPtr vertices, IntPtr indices, int primitivesCount) {
			llge_GraphicsFacade_drawElements(ClassInstance, effect, format, vertices, indices, primitivesCount);
		}

		public void SetEffectConstantFloat(GraphicsEffects effect, string name, float value) {
			llge_GraphicsFacade_setEffectConstantFloat(ClassInstance, effect, name, value);
		}

		public void ResetDrawCallsCounter() {
			llge_GraphicsFacade_resetDrawCallsCounter(ClassInstance);
		}

		public int GetDrawCallsCounterValue() {
			return llge_GraphicsFacade_getDrawCallsCounterValue(ClassInstance);
		}

		public bool IsTextureFormatSupported(TextureImage2dFormat format) {
			return llge_GraphicsFacade_isTextureFormatSupported(ClassInstance, format);
		}

		/// <summary>
		/// Copies the bound target's pixels, four bytes each, into pixels, which must hold them
		/// all; inverse gives the rows bottom-up.
		/// </summary>
		public void GetPixels(IntPtr pixels, bool inverse) {
			llge_GraphicsFacade_getPixels(ClassInstance, pixels, inverse);
		}
	}
}
