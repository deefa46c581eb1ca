/*
 * Exposes a native texture's two uint ids and its underlying texture pointer by passing the handle
 * to three native getters.
 */
using System;
using System.Runtime.InteropServices;

namespace llge {

	public class Texture {
		public IntPtr ClassInstance;

		[DllImport("llge", EntryPoint = "llge_Texture_getId")]
		static extern uint llge_Texture_getId(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_Texture_getAlphaId")]
		static extern uint llge_Texture_getAlphaId(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_Texture_getTextureInstance")]
		static extern IntPtr llge_Texture_getTextureInstance(IntPtr classInstance);

		public uint GetId() {
			return llge_Texture_getId(ClassInstance);
		}

		/// <summary>
		/// Read fresh from the native object on every call, like GetId; nothing is cached on this
		/// side.
		/// </summary>
		public uint GetAlphaId() {
			return llge_Texture_getAlphaId(ClassInstance);
		}

		public IntPtr GetTextureInstance() {
			return llge_Texture_getTextureInstance(ClassInstance);
		}

	}
}
