/*
 * Wraps a native skin handed out by SpineResource or SpineDynamicSkin. It exposes the skin's name
 * and a second native pointer from GetNativeInstance, which has the IntPtr form that
 * SpineSkeleton.ApplySkin takes.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace llge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SpineSkin
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IntPtr ClassInstance;

        #region llge_SpineSkin_getNativeInstance

        [DllImport("llge", EntryPoint = "llge_SpineSkin_getNativeInstance")]
        static extern IntPtr llge_SpineSkin_getNativeInstance(IntPtr classInstance);

        /// <summary>
        /// Returns the pointer native code gives for this skin, not ClassInstance itself.
        /// </summary>
        public IntPtr GetNativeInstance()
        {
            return llge_SpineSkin_getNativeInstance(this.ClassInstance);
        }

        #endregion

        #region llge_SpineSkin_getName

        [DllImport("llge", EntryPoint = "llge_SpineSkin_getName")]
        static extern IntPtr llge_SpineSkin_getName(IntPtr classInstance);

        /// <summary>
        /// The name pointer is returned unconverted.
        /// </summary>
        public IntPtr GetName()
        {
            return llge_SpineSkin_getName(this.ClassInstance);
        }

        #endregion
    }
}
