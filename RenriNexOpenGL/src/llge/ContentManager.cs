/*
 * Exposes a native content manager through its pointer: it registers images by name, feeds image
 * data, builds atlases and polls progress. Every method is a one-line forward to an llge export,
 * with ClassInstance as the first argument. The managed side keeps no state and checks no call
 * order. Any sequence between StartLoad, LoadImage, FinishLoad, the atlas build calls and Update
 * is whatever native code expects. GetContentAtlasMap hands out the atlas map as its own wrapper.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace llge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ContentManager
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IntPtr ClassInstance;

        [DllImport("llge", EntryPoint = "llge_ContentManager_getContentAtlasMap")]
        static extern IntPtr llge_ContentManager_getContentAtlasMap(IntPtr classInstance);

        /// <summary>
        /// A new wrapper is built on each call, so two calls give distinct managed objects even
        /// when the native pointer is the same. Nothing here releases the map.
        /// </summary>
        public ContentAtlasMap GetContentAtlasMap()
        {
            return new ContentAtlasMap {ClassInstance = llge_ContentManager_getContentAtlasMap(this.ClassInstance)};
        }

        [DllImport("llge", EntryPoint = "llge_ContentManager_registerImage", CharSet = CharSet.Ansi)]
        static extern int llge_ContentManager_registerImage(IntPtr classInstance, string name);

        /// <summary>
        /// The name goes across as an ANSI copy, and the int result comes back exactly as native
        /// code returns it.
        /// </summary>
        public int RegisterImage(string name)
        {
            return llge_ContentManager_registerImage(this.ClassInstance, name);
        }

        [DllImport("llge", EntryPoint = "llge_ContentManager_startLoad")]
        static extern void llge_ContentManager_startLoad(IntPtr classInstance);

        public void StartLoad()
        {
            llge_ContentManager_startLoad(this.ClassInstance);
        }

        [DllImport("llge", EntryPoint = "llge_ContentManager_startAtlasBuild")]
        static extern void llge_ContentManager_startAtlasBuild(IntPtr classInstance);

        public void StartAtlasBuild()
        {
            llge_ContentManager_startAtlasBuild(this.ClassInstance);
        }

        [DllImport("llge", EntryPoint = "llge_ContentManager_finishAtlasBuild")]
        static extern void llge_ContentManager_finishAtlasBuild(IntPtr classInstance);

        public void FinishAtlasBuild()
        {
            llge_ContentManager_finishAtlasBuild(this.ClassInstance);
        }

        [DllImport("llge", EntryPoint = "llge_ContentManager_loadImage")]
        static extern void llge_ContentManager_loadImage(IntPtr classInstance, int id, IntPtr textureImage, int w, int h, TextureQueryFormat queryFormat);

        /// <summary>
        /// textureImage.ClassInstance is read before the call, so a null textureImage throws
        /// NullReferenceException without reaching native code. The values w, h and queryFormat
        /// pass through unchanged.
        /// </summary>
        public void LoadImage(int id, TextureImage2d textureImage, int w, int h, TextureQueryFormat queryFormat)
        {
            llge_ContentManager_loadImage(this.ClassInstance, id, textureImage.ClassInstance, w, h, queryFormat);
        }

        [DllImport("llge", EntryPoint = "llge_ContentManager_finishLoad")]
        static extern void llge_ContentManager_finishLoad(IntPtr classInstance);

        public void FinishLoad()
        {
            llge_ContentManager_finishLoad(this.ClassInstance);
        }

        /// <summary>
        /// The native bool is read as one byte (UnmanagedType.I1) rather than the four-byte default
        /// that bool returns use otherwise.
        /// </summary>
        [DllImport("llge", EntryPoint = "llge_ContentManager_update")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool llge_ContentManager_update(IntPtr classInstance);

        public bool Update()
        {
            return llge_ContentManager_update(this.ClassInstance);
        }
    }
}
