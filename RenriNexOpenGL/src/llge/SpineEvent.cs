/*
 * Wraps a native event obtained from SpineResource.GetSpineEvent. Its only member returns the
 * event name as an unconverted native pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace llge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SpineEvent
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IntPtr ClassInstance;

        [DllImport("llge", EntryPoint = "llge_SpineEvent_getName")]
        static extern IntPtr llge_SpineEvent_getName(IntPtr classInstance);

        public IntPtr GetName()
        {
            return llge_SpineEvent_getName(this.ClassInstance);
        }
    }
}
