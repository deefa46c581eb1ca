/*
 * Wraps a native animation event reached through SpineAnimation.GetEvent. It exposes the event's
 * name as a raw pointer and its time as a float, both read from native code on every call.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace llge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SpineAnimationEvent
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IntPtr ClassInstance;

        #region llge_SpineAnimationEvent_getName

        [DllImport("llge", EntryPoint = "llge_SpineAnimationEvent_getName")]
        static extern IntPtr llge_SpineAnimationEvent_getName(IntPtr classInstance);

        /// <summary>
        /// The pointer is returned as is; turning it into text is left to the caller.
        /// </summary>
        public IntPtr GetName()
        {
            return llge_SpineAnimationEvent_getName(this.ClassInstance);
        }

        #endregion

        #region llge_SpineAnimationEvent_getTime

        [DllImport("llge", EntryPoint = "llge_SpineAnimationEvent_getTime")]
        static extern float llge_SpineAnimationEvent_getTime(IntPtr classInstance);

        public float GetTime()
        {
            return llge_SpineAnimationEvent_getTime(this.ClassInstance);
        }

        #endregion
    }
}
