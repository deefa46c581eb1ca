/*
 * Wraps a native content provider. It points the provider at an assets manager or an obb file,
 * asks whether a named item exists, opens one item, reports its size, reads it into a caller
 * buffer and closes it. All state, including which item is open, lives on the native side behind
 * ClassInstance. The wrappers keep none and check nothing, so the open, size, read and close order
 * is left to callers and native code.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace llge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ObbContentProvider
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IntPtr ClassInstance;

        [DllImport("llge", EntryPoint = "llge_ObbContentProvider_refreshAssetsManager")]
        static extern void llge_ObbContentProvider_refreshAssetsManager(IntPtr classInstance, IntPtr jniEnv, IntPtr assetsManager);

        /// <summary>
        /// jniEnv and assetsManager are raw pointers that pass through untouched; marshalling does
        /// not interpret them. OpenAssets takes the same pair.
        /// </summary>
        public void RefreshAssetsManager(IntPtr jniEnv, IntPtr assetsManager)
        {
            llge_ObbContentProvider_refreshAssetsManager(this.ClassInstance, jniEnv, assetsManager);
        }

        [DllImport("llge", EntryPoint = "llge_ObbContentProvider_openAssets")]
        static extern void llge_ObbContentProvider_openAssets(IntPtr classInstance, IntPtr jniEnv, IntPtr assetsManager);

        public void OpenAssets(IntPtr jniEnv, IntPtr assetsManager)
        {
            llge_ObbContentProvider_openAssets(this.ClassInstance, jniEnv, assetsManager);
        }

        [DllImport("llge", EntryPoint = "llge_ObbContentProvider_remapObbFile", CharSet = CharSet.Ansi)]
        static extern void llge_ObbContentProvider_remapObbFile(IntPtr classInstance, string obbFile);

        /// <summary>
        /// obbFile is marshalled as an ANSI copy that lives only for the duration of the call.
        /// OpenObbFile marshals its argument the same way.
        /// </summary>
        public void RemapObbFile(string obbFile)
        {
            llge_ObbContentProvider_remapObbFile(this.ClassInstance, obbFile);
        }

        [DllImport("llge", EntryPoint = "llge_ObbContentProvider_openObbFile", CharSet = CharSet.Ansi)]
        static extern void llge_ObbContentProvider_openObbFile(IntPtr classInstance, string obbFile);

        public void OpenObbFile(string obbFile)
        {
            llge_ObbContentProvider_openObbFile(this.ClassInstance, obbFile);
        }

        [DllImport("llge", EntryPoint = "llge_ObbContentProvider_existsContent", CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool llge_ObbContentProvider_existsContent(IntPtr classInstance, string name);

        /// <summary>
        /// The answer comes from native code as a one-byte I1 value for the given ANSI-marshalled
        /// name.
        /// </summary>
        public bool ExistsContent(string name)
        {
            return llge_ObbContentProvider_existsContent(this.ClassInstance, name);
        }

        [DllImport("llge", EntryPoint = "llge_ObbContentProvider_openContent", CharSet = CharSet.Ansi)]
        static extern void llge_ObbContentProvider_openContent(IntPtr classInstance, string name);

        public void OpenContent(string name)
        {
            llge_ObbContentProvider_openContent(this.ClassInstance, name);
        }

        [DllImport("llge", EntryPoint = "llge_ObbContentProvider_read")]
        static extern int llge_ObbContentProvider_read(IntPtr classInstance, IntPtr buffer, int bytesLimit);

        /// <summary>
        /// No bounds check happens here, so buffer must stay valid and writable for bytesLimit
        /// bytes for the whole call. The int result is returned unchanged.
        /// </summary>
        public int Read(IntPtr buffer, int bytesLimit)
        {
            return llge_ObbContentProvider_read(this.ClassInstance, buffer, bytesLimit);
        }

        [DllImport("llge", EntryPoint = "llge_ObbContentProvider_getContentSize")]
        static extern int llge_ObbContentProvider_getContentSize(IntPtr classInstance);

        public int GetContentSize()
        {
            return llge_ObbContentProvider_getContentSize(this.ClassInstance);
        }

        [DllImport("llge", EntryPoint = "llge_ObbContentProvider_closeContent")]
        static extern void llge_ObbContentProvider_closeContent(IntPtr classInstance);

        public void CloseContent()
        {
            llge_ObbContentProvider_closeContent(this.ClassInstance);
        }
    }
}
