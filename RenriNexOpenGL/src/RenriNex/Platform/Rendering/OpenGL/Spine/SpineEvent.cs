/*
 * Copies a native Spine event's name, converted from an ANSI string pointer, once at construction;
 * the native object is not kept.
 */
using System.Runtime.InteropServices;
using RenriNex.Platform.Spine;
using llge;

namespace RenriNex.Platform.Rendering.OpenGL.Spine
{
    public class SpineEvent : ISpineEvent
    {
        public SpineEvent(llge.SpineEvent spineEvent)
        {
            Name = Marshal.PtrToStringAnsi(spineEvent.GetName());
        }

        public string Name { get; private set; }
    }
}
