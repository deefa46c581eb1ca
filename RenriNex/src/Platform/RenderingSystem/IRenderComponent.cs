/*
 * Receives an object's render state: flat bounds at one depth, a transform, meshes set by index
 * with vertices, indices and texture, and a lighting mode.
 */
using RenriNex.Engine.Graphics;
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;

namespace RenriNex.Platform.RenderingSystem
{
    public interface IRenderComponent : System.IDisposable
    {
        void UpdateAabb(float minX, float minY, float maxX, float maxY, float z);

        void UpdateTransform(Matrix transform);

        void SetMeshesCount(int count);

        void UpdateMesh(int meshIndex, RenderVertex[] vertices, ushort[] indices, ITexture texture);

        void UpdateLightingMode(LightingMode mode);
    }
}
