/*
 * Declares a named skin that exposes a native instance pointer.
 */
using System;

namespace RenriNex.Platform.Spine
{
    public interface ISpineSkin
    {
        string Name { get; }

        IntPtr NativeInstance { get; }
    }
}
