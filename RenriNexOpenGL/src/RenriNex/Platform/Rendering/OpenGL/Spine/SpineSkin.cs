/*
 * Wraps a native Spine skin, copying its name from an ANSI string pointer and its native instance
 * pointer once at construction. It also keeps the native wrapper object.
 */
using System;
using System.Runtime.InteropServices;
using llge;

namespace RenriNex.Platform.Rendering.OpenGL.Spine
{
    public class SpineSkin : RenriNex.Platform.Spine.ISpineSkin
    {
        public SpineSkin(llge.SpineSkin skin)
        {
            SkinNativeInstance = skin;
            Name = Marshal.PtrToStringAnsi(skin.GetName());
            NativeInstance = skin.GetNativeInstance();
        }

        public string Name { get; private set; }
        public IntPtr NativeInstance { get; private set; }

        public llge.SpineSkin SkinNativeInstance;
    }
}
