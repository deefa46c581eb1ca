/*
 * Wraps a native skin that takes in other skins. AddSkin passes another SpineSkin's pointer to it,
 * and SkinValue returns its skin as a SpineSkin wrapper. Instances are created by
 * SpineResource.CreateDynamicSkin.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace llge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SpineDynamicSkin
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IntPtr ClassInstance;

        #region llge_SpineDynamicSkin_skinValue

        [DllImport("llge", EntryPoint = "llge_SpineDynamicSkin_skinValue")]
        static extern IntPtr llge_SpineDynamicSkin_skinValue(IntPtr classInstance);

        public SpineSkin SkinValue()
        {
            return new SpineSkin {ClassInstance = llge_SpineDynamicSkin_skinValue(ClassInstance)};
        }

        #endregion

        #region llge_SpineDynamicSkin_addSkin

        [DllImport("llge", EntryPoint = "llge_SpineDynamicSkin_addSkin")]
        static extern void llge_SpineDynamicSkin_addSkin(IntPtr classInstance, IntPtr skin);

        /// <summary>
        /// skin.ClassInstance is read first, so a null skin throws before native code runs.
        /// </summary>
        public void AddSkin(SpineSkin skin)
        {
            llge_SpineDynamicSkin_addSkin(ClassInstance, skin.ClassInstance);
        }

        #endregion
    }
}
