/*
 * Sets shader-facing values on a native uniforms object: time, a texture and a light map, a
 * projection matrix, and fog start, density, scale and color. Each is forwarded as plain floats, a
 * Texture's native handle or a raw matrix pointer, and ResetSamplers is its own native call. No
 * value is stored or checked on the managed side. Ranges such as fog density or color components
 * are therefore whatever the native code accepts.
 */
using System;
using System.Runtime.InteropServices;



namespace llge {
	
	public class UniformsFacade {
		public IntPtr ClassInstance;

		[DllImport("llge", EntryPoint = "llge_UniformsFacade_resetSamplers")]
		static extern void llge_UniformsFacade_resetSamplers(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_UniformsFacade_setTime")]
		static extern void llge_UniformsFacade_setTime(IntPtr classInstance, float value);

		[DllImport("llge", EntryPoint = "llge_UniformsFacade_setTexture")]
		static extern void llge_UniformsFacade_setTexture(IntPtr classInstance, IntPtr texture);

		[DllImport("llge", EntryPoint = "llge_UniformsFacade_setLightMap")]
		static extern void llge_UniformsFacade_setLightMap(IntPtr classInstance, IntPtr texture);

		[DllImport("llge", EntryPoint = "llge_UniformsFacade_setProjection")]
		static extern void llge_UniformsFacade_setProjection(IntPtr classInstance, IntPtr floatMatrix);

		[DllImport("llge", EntryPoint = "llge_UniformsFacade_setFogStart")]
		static extern void llge_UniformsFacade_setFogStart(IntPtr classInstance, float value);

		[DllImport("llge", EntryPoint = "llge_UniformsFacade_setFogDensity")]
		static extern void llge_UniformsFacade_setFogDensity(IntPtr classInstance, float value);

		[DllImport("llge", EntryPoint = "llge_UniformsFacade_setFogScale")]
		static extern void llge_UniformsFacade_setFogScale(IntPtr classInstance, float value);

		[DllImport("llge", EntryPoint = "llge_UniformsFacade_setFogColor")]
		static extern void llge_UniformsFacade_setFogColor(IntPtr classInstance, float r, float g, float b);

		public void ResetSamplers() {
			llge_UniformsFacade_resetSamplers(ClassInstance);
		}

		public void SetTime(float value) {
			llge_UniformsFacade_setTime(ClassInstance, value);
		}

		/// <summary>
		/// Passes the texture's native handle, so a null Texture throws NullReferenceException
		/// before the native call; SetLightMap follows the same rule.
		/// </summary>
		public void SetTexture(Texture texture) {
			llge_UniformsFacade_setTexture(ClassInstance, texture.ClassInstance);
		}

		public void SetLightMap(Texture texture) {
			llge_UniformsFacade_setLightMap(ClassInstance, texture.ClassInstance);
		}

		/// <summary>
		/// The matrix arrives as a bare address whose element layout is fixed only by the native
		/// side.
		/// </summary>
		public void SetProjection(IntPtr floatMatrix) {
			llge_UniformsFacade_setProjection(ClassInstance, floatMatrix);
		}

		public void SetFogStart(float value) {
			llge_UniformsFacade_setFogStart(ClassInstance, value);
		}

		public void SetFogDensity(float value) {
			llge_UniformsFacade_setFogDensity(ClassInstance, value);
		}

		public void SetFogScale(float value) {
			llge_UniformsFacade_setFogScale(ClassInstance, value);
		}

		/// <summary>
		/// The three components go as separate floats, with no alpha.
		/// </summary>
		public void SetFogColor(float r, float g, float b) {
			llge_UniformsFacade_setFogColor(ClassInstance, r, g, b);
		}
	}
}
