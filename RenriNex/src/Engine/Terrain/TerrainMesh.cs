/*
 * Plain holder for one built mesh; its ushort indices can address at most 65536 vertices.
 */
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Terrain
{
    public class TerrainMesh
    {
        public bool IsSolid;
        public int Type;
        
        public RenderVertexModel[] Vertices;
        public ushort[] Indices;
        public float Z;
    }
}
