/*
 * Wraps native mixing data for animation states. SetMix records a time between two animations, and
 * CreateState builds a new SpineAnimationState from this data. Instances come from
 * SpineResource.CreateStateData and are released only through Dispose.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace llge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SpineAnimationStateData
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IntPtr ClassInstance;

        #region llge_SpineAnimationStateData_setMix

        [DllImport("llge", EntryPoint = "llge_SpineAnimationStateData_setMix")]
        static extern void llge_SpineAnimationStateData_setMix(IntPtr classInstance, IntPtr from, IntPtr to, float time);

        /// <summary>
        /// Both from.ClassInstance and to.ClassInstance are read, so either argument being null
        /// throws before the native call. time passes through as is.
        /// </summary>
        public void SetMix(SpineAnimation from, SpineAnimation to, float time)
        {
            llge_SpineAnimationStateData_setMix(this.ClassInstance, from.ClassInstance, to.ClassInstance, time);
        }

        #endregion

        #region llge_SpineAnimationStateData_createState

        [DllImport("llge", EntryPoint = "llge_SpineAnimationStateData_createState")]
        static extern IntPtr llge_SpineAnimationStateData_createState(IntPtr classInstance);

        /// <summary>
        /// Each call wraps the returned pointer in a new SpineAnimationState, which has its own
        /// Dispose.
        /// </summary>
        public SpineAnimationState CreateState()
        {
            return new SpineAnimationState { ClassInstance = llge_SpineAnimationStateData_createState(this.ClassInstance) };
        }

        #endregion

        #region llge_SpineAnimationStateData_dispose

        [DllImport("llge", EntryPoint = "llge_SpineAnimationStateData_dispose")]
        static extern void llge_SpineAnimationStateData_dispose(IntPtr classInstance);

        public void Dispose()
        {
            llge_SpineAnimationStateData_dispose(this.ClassInstance);
        }

        #endregion
    }
}
