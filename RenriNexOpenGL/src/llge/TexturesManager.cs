/*
 * Forwards texture management calls to a native manager. Atlas building has separate start and
 * finish calls. LoadImage turns a name and query format into a TextureImage2d wrapper, and Update,
 * Clear and Dispose pass straight through.
 */
using System;
using System.Runtime.InteropServices;



namespace llge {
	
	public class TexturesManager {
		public IntPtr ClassInstance;

		[DllImport("llge", EntryPoint = "llge_TexturesManager_startAtlasBuild")]
		static extern void llge_TexturesManager_startAtlasBuild(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_TexturesManager_finishAtlasBuild")]
		static extern void llge_TexturesManager_finishAtlasBuild(IntPtr classInstance);

		/// <summary>
		/// The name string is marshaled with the default DllImport character set, which is ANSI
		/// because no CharSet is given.
		/// </summary>
		[DllImport("llge", EntryPoint = "llge_TexturesManager_loadImage")]
		static extern IntPtr llge_TexturesManager_loadImage(IntPtr classInstance, string name, TextureQueryFormat queryFormat);

		[DllImport("llge", EntryPoint = "llge_TexturesManager_update")]
		static extern void llge_TexturesManager_update(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_TexturesManager_clear")]
		static extern void llge_TexturesManager_clear(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_TexturesManager_dispose")]
		static extern void llge_TexturesManager_dispose(IntPtr classInstance);

		public void StartAtlasBuild() {
			llge_TexturesManager_startAtlasBuild(ClassInstance);
		}

		public void FinishAtlasBuild() {
			llge_TexturesManager_finishAtlasBuild(ClassInstance);
		}

		/// <summary>
		/// A new TextureImage2d is built on every call, and whatever pointer comes back, zero
		/// included, is wrapped without a check.
		/// </summary>
		public TextureImage2d LoadImage(string name, TextureQueryFormat queryFormat) {
			return new TextureImage2d () { ClassInstance = llge_TexturesManager_loadImage(ClassInstance, name, queryFormat) };
		}

		public void Update() {
			llge_TexturesManager_update(ClassInstance);
		}

		public void Clear() {
			llge_TexturesManager_clear(ClassInstance);
		}

		public void Dispose() {
			llge_TexturesManager_dispose(ClassInstance);
		}
	}
}
