/*
 * Lets callers position a render camera and set its aspect, field of view and clip planes.
 */
namespace RenriNex.Platform.RenderingSystem
{
    public interface IRenderCamera
    {
        void SetPosition(float x, float y, float z);

        void SetAspect(float aspect);

        void SetFov(float fov);

        void SetPlanes(float near, float far);
    }
}
