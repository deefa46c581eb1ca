/*
 * Wraps one native animation, exposing its name pointer, its duration and the events it holds by
 * index. Instances come from SpineResource.GetSpineAnimation. Only their pointer is passed on to
 * SpineAnimationState and SpineAnimationStateData.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace llge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SpineAnimation
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IntPtr ClassInstance;

        #region llge_SpineAnimation_getName

        [DllImport("llge", EntryPoint = "llge_SpineAnimation_getName")]
        static extern IntPtr llge_SpineAnimation_getName(IntPtr classInstance);

        /// <summary>
        /// The name comes back as a raw native pointer with no conversion to a managed string. The
        /// caller decodes it and cannot assume it outlives the native animation.
        /// </summary>
        public IntPtr GetName()
        {
            return llge_SpineAnimation_getName(this.ClassInstance);
        }

        #endregion

        #region llge_SpineAnimation_getDuration

        [DllImport("llge", EntryPoint = "llge_SpineAnimation_getDuration")]
        static extern float llge_SpineAnimation_getDuration(IntPtr classInstance);

        public float GetDuration()
        {
            return llge_SpineAnimation_getDuration(this.ClassInstance);
        }

        #endregion

        #region llge_SpineAnimation_GetEvent

        [DllImport("llge", EntryPoint = "llge_SpineAnimation_getEvent")]
        static extern IntPtr llge_SpineAnimation_getEvent(IntPtr classInstance, Int32 i);

        /// <summary>
        /// Index i is not checked against GetEventsCount here. Each call builds a new
        /// SpineAnimationEvent wrapper around the returned pointer.
        /// </summary>
        public SpineAnimationEvent GetEvent(Int32 i)
        {
            return new SpineAnimationEvent {ClassInstance = llge_SpineAnimation_getEvent(this.ClassInstance, i)};
        }

        #endregion

        #region llge_SpineAnimation_getEventsCount

        [DllImport("llge", EntryPoint = "llge_SpineAnimation_getEventsCount")]
        static extern int llge_SpineAnimation_getEventsCount(IntPtr classInstance);

        public int GetEventsCount()
        {
            return llge_SpineAnimation_getEventsCount(this.ClassInstance);
        }

        #endregion
    }
}
