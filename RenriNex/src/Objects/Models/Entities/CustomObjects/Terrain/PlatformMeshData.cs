/*
 * Plain data holders for generated mesh geometry, each pairing RenderVertexModel vertices with
 * ushort index lists. Some add a type tag or MeshBody shapes: circles with a centre and radius, or
 * polygons with points. The classes carry no behaviour.
 */
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public class BasicMeshData
    {
        public RenderVertexModel[] Vertices;
        /// <summary>
        /// ushort indices can address at most 65,536 vertices per mesh.
        /// </summary>
        public ushort[] Indices;
    }

    public class PlatformMeshData
    {
        public PlatformMeshType MeshType;
        public MeshBody[] Bodies { get; set; }
        public RenderVertexModel[] Vertices;
        public ushort[] Indices;
    }

    public class RailsMeshData
    {
        public RailsMeshType MeshType;
        public RenderVertexModel[] Vertices;
        public ushort[] Indices;
    }

    public class PipeMeshData
    {
        public PipeMeshType MeshType;

        public RenderVertexModel[] Vertices;
        public ushort[] Indices;
    }

    public class SurfaceMeshData
    {
        public MeshBody[] Bodies;
        public SurfaceMeshType MeshType;

        public RenderVertexModel[] Vertices;
        public ushort[] Indices;
    }

    /// <summary>
    /// Empty base so Bodies arrays can hold circles and polygons together.
    /// </summary>
    public class MeshBody
    {
    }

    public class MeshBodyCircle : MeshBody
    {
        public Mathematics.Vector Center;
        public float R;
    }

    public class MeshBodyPolygon : MeshBody
    {
        public Mathematics.Vector[] Points;
    }

    public class MeshData
    {
        public int IndexX;
        public int IndexY;
        public RenderVertexModel[] Vertices;
        public ushort[] Indices;
        public ushort[] InsideIndices;
    }
}
