/*
 * Declares clipper output as meshes counted by MeshesCount, each with vertices, an integer type
 * and ushort indices, which address at most 65535 vertices.
 */
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;

namespace RenriNex.Platform.Terrain
{
    public interface ITerrainClipperResult
    {
        int MeshesCount { get; }

        RenderVertexModel[] GetVertices(int meshIndex);

        ushort[] GetIndices(int meshIndex);

        int GetMeshType(int meshIndex);
    }
}
