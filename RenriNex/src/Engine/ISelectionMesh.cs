/*
 * Vertices with ushort indices, so at most 65536 vertices can be addressed.
 */
using RenriNex.Mathematics;

namespace RenriNex.Engine
{
    public interface ISelectionMesh
    {
        Vector[] Vertices { get; }
        ushort[] Indices { get; }
    }
}
