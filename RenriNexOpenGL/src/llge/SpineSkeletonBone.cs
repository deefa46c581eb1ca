/*
 * Wraps one native bone obtained from SpineSkeleton.GetBone. Its name comes back as a raw pointer,
 * and X and Y come back as floats read from native code on each call. SetBoneFx hands a BoneFx
 * value to the bone. Nothing is cached on the managed side.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace llge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SpineSkeletonBone
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IntPtr ClassInstance;

        [DllImport("llge", EntryPoint = "llge_SpineSkeletonBone_getName")]
        static extern IntPtr llge_SpineSkeletonBone_getName(IntPtr classInstance);

        public IntPtr GetName()
        {
            return llge_SpineSkeletonBone_getName(this.ClassInstance);
        }

        [DllImport("llge", EntryPoint = "llge_SpineSkeletonBone_getX")]
        static extern float llge_SpineSkeletonBone_getX(IntPtr classInstance);

        /// <summary>
        /// Each read is a fresh native call, so the value reflects whatever the native bone holds
        /// at that moment. GetY behaves the same way.
        /// </summary>
        public float GetX()
        {
            return llge_SpineSkeletonBone_getX(this.ClassInstance);
        }

        [DllImport("llge", EntryPoint = "llge_SpineSkeletonBone_getY")]
        static extern float llge_SpineSkeletonBone_getY(IntPtr classInstance);

        public float GetY()
        {
            return llge_SpineSkeletonBone_getY(this.ClassInstance);
        }

        [DllImport("llge", EntryPoint = "llge_SpineSkeletonBone_setBoneFx")]
        static extern void llge_SpineSkeletonBone_setBoneFx(IntPtr classInstance, BoneFx fx);

        /// <summary>
        /// fx is passed by value together with the bone pointer.
        /// </summary>
        public void SetBoneFx(BoneFx fx)
        {
            llge_SpineSkeletonBone_setBoneFx(this.ClassInstance, fx);
        }
    }
}
