/*
 * Wraps a native 2D texture image. Pixels are loaded from a raw pointer with an explicit width,
 * height and format. Create, Cleanup and Dispose are forwarded as separate native calls, and
 * GetTexture yields a new Texture wrapper over the image's native texture.
 */
using System;
using System.Runtime.InteropServices;

namespace llge {

	public class TextureImage2d {
		public IntPtr ClassInstance;

		[DllImport("llge", EntryPoint = "llge_TextureImage2d_getTexture")]
		static extern IntPtr llge_TextureImage2d_getTexture (IntPtr classInstance);

		[DllImport ("llge", EntryPoint = "llge_TextureImage2d_LoadPixels")]
		static extern void llge_TextureImage2d_LoadPixels (IntPtr classInstance, int width, int height, TextureImage2dFormat format, IntPtr pixels);

		[DllImport ("llge", EntryPoint = "llge_TextureImage2d_create")]
		static extern void llge_TextureImage2d_create (IntPtr classInstance);

		[DllImport ("llge", EntryPoint = "llge_TextureImage2d_cleanup")]
		static extern void llge_TextureImage2d_cleanup (IntPtr classInstance);

		[DllImport ("llge", EntryPoint = "llge_TextureImage2d_dispose")]
		static extern void llge_TextureImage2d_dispose (IntPtr classInstance);

		/// <summary>
		/// MarshalAs I1 reads the native return as a single byte, instead of the four-byte default
		/// that plain bool returns use in P/Invoke.
		/// </summary>
		[DllImport ("llge", EntryPoint = "llge_TextureImage2d_isAtlasEntry")]
		[return: MarshalAs (UnmanagedType.I1)]
		static extern bool llge_TextureImage2d_isAtlasEntry (IntPtr classInstance);

		public Texture GetTexture() {
			return new Texture() { ClassInstance = llge_TextureImage2d_getTexture (ClassInstance) };
		}

		/// <summary>
		/// The pixel buffer's size is implied only by width, height and format; no length is
		/// passed.
		/// </summary>
		public void LoadPixels (int width, int height, TextureImage2dFormat format, IntPtr pixels) {
			llge_TextureImage2d_LoadPixels (ClassInstance, width, height, format, pixels);
		}

		public void Create() {
			llge_TextureImage2d_create (ClassInstance);
		}

		public void Cleanup() {
			llge_TextureImage2d_cleanup (ClassInstance);
		}

		public void Dispose() {
			llge_TextureImage2d_dispose (ClassInstance);
		}

		public bool IsAtlasEntry() {
			return llge_TextureImage2d_isAtlasEntry (ClassInstance);
		}

	}
}
