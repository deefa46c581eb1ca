/*
 * Wraps a native atlas-map object held by pointer, so managed code can clear it, add named
 * rectangles and start texture loading. Each method forwards ClassInstance as the first argument
 * to the matching llge export. Instances come from ContentManager.GetContentAtlasMap.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace llge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ContentAtlasMap
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IntPtr ClassInstance;

        [DllImport("llge", EntryPoint = "llge_ContentAtlasMap_resetMap")]
        static extern void llge_ContentAtlasMap_resetMap(IntPtr classInstance);

        public void ResetMap()
        {
            llge_ContentAtlasMap_resetMap(this.ClassInstance);
        }

        /// <summary>
        /// The name is marshalled as an ANSI string copy that is freed after the call returns. Page
        /// index, position and size pass through unchanged, with no range check on the managed
        /// side.
        /// </summary>
        [DllImport("llge", EntryPoint = "llge_ContentAtlasMap_addRect", CharSet = CharSet.Ansi)]
        static extern void llge_ContentAtlasMap_addRect(IntPtr classInstance, string name, int pageIndex, int x, int y, int width, int height);

        public void AddRect(string name, int pageIndex, int x, int y, int width, int height)
        {
            llge_ContentAtlasMap_addRect(this.ClassInstance, name, pageIndex, x, y, width, height);
        }
        [DllImport("llge", EntryPoint = "llge_ContentAtlasMap_loadTextures")]
        static extern void llge_ContentAtlasMap_loadTextures(IntPtr classInstance);

        public void LoadTextures()
        {
            llge_ContentAtlasMap_loadTextures(this.ClassInstance);
        }
    }
}
