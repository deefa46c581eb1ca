/*
 * Holds a native shape made by PhysicalFactory. Dispose releases it and nulls the field, so
 * repeated calls do nothing.
 */
using llge;
using RenriNex.NativePhysics;

namespace RenriNex.Platform.Rendering.OpenGL.NativePhysics
{
    public class PhysicalShape : IPhysicalShape
    {
        public llge.PhysicalShape Shape;

        public PhysicalShape(llge.PhysicalShape shape)
        {
            Shape = shape;
        }

        public void Dispose()
        {
            Shape?.Dispose();
            Shape = null;
        }
    }
}
